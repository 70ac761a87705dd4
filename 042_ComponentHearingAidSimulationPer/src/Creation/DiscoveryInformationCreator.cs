/*
 * Seeds discovery information for both sides of a simulated hearing system. Shared values come
 * from a local Init: Unknown brand, a placeholder name, HiType 0 and binaural. Each side then gets
 * its own serial number and a freshly generated Guid.
 */
using System;
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class DiscoveryInformationCreator : EntityCreator<DiscoveryInformationEntity>
{
    public DiscoveryInformationCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    protected override void FillEntity(DiscoveryInformationEntity left, DiscoveryInformationEntity right)
    {
        void Init(DiscoveryInformationEntity entity)
        {
            entity.Brand = Brand.Unknown;
            entity.Name = "Not a hearing system";
            entity.HiType = 0;
            entity.IsBinaural = true;
        }

        Init(left);
        Init(right);

        // Serial numbers are fixed per side, but Guid.NewGuid returns a new random value on every
        // call. Each creation run therefore gives the two sides distinct identifiers that also
        // differ from earlier runs.
        left.SerialNumber = "FAKE01";
        left.Guid = Guid.NewGuid();

        right.SerialNumber = "FAKE02";
        right.Guid = Guid.NewGuid();
    }
}
