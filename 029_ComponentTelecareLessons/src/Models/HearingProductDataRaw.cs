/*
 * SQLite row describing one hearing product: ear side, maker, model, company code, platform and
 * which feature flags are enabled. Id is assigned by SQLite on insert through AutoIncrement.
 */
using SQLite;

namespace Component.Telecare.Lessons.Models;

public class HearingProductDataRaw
{
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    public EarSide earSide { get; set; }

    public string Manufacturer { get; set; }

    public string Model { get; set; }

    public bool RemoteFittingEnabled { get; set; }

    public bool IntelliZoomEnabled { get; set; }

    public bool IntelliSideEnabled { get; set; }

    public bool BluetoothEnabled { get; set; }

    public string CompanyCode { get; set; }

    public bool ProgramSwitchEnabled { get; set; }

    public bool SoundBalanceEnabled { get; set; }

    public string PlatformType { get; set; }
}
