/*
 * Decides whether a device's battery is rechargeable, choosing how to ask by the version of its
 * power management service contract. SetIsRechargeableRequest adds the matching read to a request
 * generator, and GetRechargeableResult later reads the answer from a settings viewer. Both methods
 * pick the service revision with the same version switch, so a request queued by one is the value
 * read by the other. Major version 4 and minors 5.0 and 5.1 expose only a battery type, which
 * private ToBatteryType overloads reduce to a BatteryType. Minors 7.0 and 7.1 expose a direct
 * flag, and any other version falls back to revision 7_2.
 */
using FapiAccessLayer.Abstractions;
using static FapiAccessLayer.ProductFapiConfiguration.PowerManagement;
using static FapiAccessLayer.ProductFapiService.PowerManagement;
using FapiProtocol.Core.Contracts;
using System.Collections.Generic;
using System.Linq;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.Fapi
{
    internal class PowerManagement : IPowerManagement
    {
        /// <summary>
        /// Returns false when no contracts are given or the power management service is absent;
        /// otherwise the flag or battery type is read from the viewer revision that matches the
        /// contract version.
        /// </summary>
        public bool GetRechargeableResult(IEnumerable<IFapiContract> contracts, IFapiSettingViewer settingsViewer)
        {
            if (contracts == null)
            {
                return default;
            }


            // The sequence is materialised once because it is scanned twice, by All and then by
            // Single.
            var contractsArray = contracts.ToArray();

            if (contractsArray.All(x => x.Id != global::FapiAccessLayer.ProductFapiService.PowerManagement.Service.Id))
            {
                Log.Message($"{(global::FapiAccessLayer.ProductFapiService.PowerManagement.Service.Name)} not available.");
                return default;
            }

            // Single throws InvalidOperationException if two contracts carry this service Id, so
            // callers must pass each service at most once.
            var result = contractsArray.Single(x => x.Id == global::FapiAccessLayer.ProductFapiService.PowerManagement.Service.Id).Version;
            // For example, version 4.3 uses the 4_1 viewer, 5.1 uses 5_1, and 5.2, 6.0 or 7.2
            // match no return here and reach the 7_2 fallback at the end.
            switch (result.Major)
            {
                case 4:
                    // Every minor of major 4 is read through the 4_1 revision.
                    return ToBatteryType(settingsViewer.SelectService<SettingViewer_4_1>().BatteryType.EnsureSuccessValue).IsRechargeable();

                case 5:
                    if (result.Minor == 0)
                    {
                        return ToBatteryType(settingsViewer.SelectService<SettingViewer_5_0>().BatteryType.EnsureSuccessValue).IsRechargeable();
                    }
                    else if (result.Minor == 1)
                    {
                        return ToBatteryType(settingsViewer.SelectService<SettingViewer_5_1>().BatteryType.EnsureSuccessValue).IsRechargeable();
                    }

                    // Other minors of major 5 leave the switch and are read as 7_2.
                    break;

                case 7:
                    if (result.Minor == 0)
                    {
                        // From major 7 the device reports the flag directly, so no battery type
                        // mapping is needed.
                        return settingsViewer.SelectService<SettingViewer_7_0>().IsRechargeable.EnsureSuccessValue.ToBool();
                    }
                    else if (result.Minor == 1)
                    {
                        return settingsViewer.SelectService<SettingViewer_7_1>().IsRechargeable.EnsureSuccessValue.ToBool();
                    }

                    break;
            }

            // Every version not matched above lands here, including any newer than 7.1.
            return settingsViewer.SelectService<SettingViewer_7_2>().IsRechargeable.EnsureSuccessValue.ToBool();
        }


        /// <summary>
        /// Adds the read that GetRechargeableResult needs to the generator and returns that same
        /// generator; a null contract list or a missing service returns it unchanged. Its switch
        /// must stay in step with GetRechargeableResult, or a value would be read that was never
        /// requested.
        /// </summary>
        public IFapiRequestGenerator SetIsRechargeableRequest(IEnumerable<IFapiContract> contracts, IFapiRequestGenerator fapiRequestGenerator)
        {
            if (contracts == null)
            {
                return fapiRequestGenerator;
            }

            var contractsArray = contracts.ToArray();

            if (contractsArray.All(x => x.Id != global::FapiAccessLayer.ProductFapiService.PowerManagement.Service.Id))
            {
                Log.Message($"{(global::FapiAccessLayer.ProductFapiService.PowerManagement.Service.Name)} not available.");
                return fapiRequestGenerator;
            }

            var result = contractsArray.Single(x => x.Id == global::FapiAccessLayer.ProductFapiService.PowerManagement.Service.Id).Version;
            switch (result.Major)
            {
                case 4:
                    // The call's return value is discarded; only its use on the generator counts,
                    // and the generator itself is handed back to the caller.
                    _ = fapiRequestGenerator.SelectService<Communication_4_1>().GetBatteryType();
                    return fapiRequestGenerator;

                case 5:
                    if (result.Minor == 0)
                    {
                        _ = fapiRequestGenerator.SelectService<Communication_5_0>().GetBatteryType();
                        return fapiRequestGenerator;
                    }
                    else if (result.Minor == 1)
                    {
                        _ = fapiRequestGenerator.SelectService<Communication_5_1>().GetBatteryType();
                        return fapiRequestGenerator;
                    }
                    break;

                case 7:
                    if (result.Minor == 0)
                    {
                        _ = fapiRequestGenerator.SelectService<Communication_7_0>().GetIsRechargeable();
                        return fapiRequestGenerator;
                    }
                    else if (result.Minor == 1)
                    {
                        _ = fapiRequestGenerator.SelectService<Communication_7_1>().GetIsRechargeable();
                        return fapiRequestGenerator;
                    }
                    break;
            }

            // The same fallback as in GetRechargeableResult: unmatched versions, such as 5.2 or
            // 6.0, request the 7_2 flag.
            _ = fapiRequestGenerator.SelectService<Communication_7_2>().GetIsRechargeable();

            return fapiRequestGenerator;
        }


        /// <summary>
        /// Compares the battery type's ID against known constants: the listed lithium-ion types
        /// give Rechargeable, and any unmatched ID gives NotAvailable.
        /// </summary>
        private BatteryType ToBatteryType(BatteryTypeStep_4_1 batteryType)
        {
            if (batteryType.ID == BatteryTypeStep_4_1.LiIonPanaCG320A.ID
                || batteryType.ID == BatteryTypeStep_4_1.LiIonZPZ22.ID)
            {
                return BatteryType.Rechargeable;
            }

            if (batteryType.ID == BatteryTypeStep_5_0.VartaAccu60.ID)
            {
                return BatteryType.Disposable;
            }

            if (batteryType.ID == BatteryTypeStep_5_0.ZincAir.ID)
            {
                return BatteryType.NotApplicable;
            }

            return BatteryType.NotAvailable;
        }

        /// <summary>
        /// Six lithium-ion IDs count as Rechargeable here, VartaAccu60 as Disposable, ZincAir as
        /// NotApplicable, and anything else as NotAvailable.
        /// </summary>
        private BatteryType ToBatteryType(BatteryTypeStep_5_0 batteryType)
        {
            if (batteryType.ID == BatteryTypeStep_5_0.LiIonPanaCG320A.ID
                || batteryType.ID == BatteryTypeStep_5_0.LiIonPanaCG320B.ID
                || batteryType.ID == BatteryTypeStep_5_0.LiIonZPZ22.ID
                || batteryType.ID == BatteryTypeStep_5_0.LiIonZPZ22H.ID
                || batteryType.ID == BatteryTypeStep_5_0.LiIonZPZ23.ID
                || batteryType.ID == BatteryTypeStep_5_0.LiIonZPZ55.ID
                )
            {
                return BatteryType.Rechargeable;
            }

            if (batteryType.ID == BatteryTypeStep_5_0.VartaAccu60.ID)
            {
                return BatteryType.Disposable;
            }

            if (batteryType.ID == BatteryTypeStep_5_0.ZincAir.ID)
            {
                return BatteryType.NotApplicable;
            }

            return BatteryType.NotAvailable;
        }

        /// <summary>
        /// Same mapping as the 5_0 overload, but with the constants of the 5_1 revision.
        /// </summary>
        private BatteryType ToBatteryType(BatteryTypeStep_5_1 batteryType)
        {
            if (batteryType.ID == BatteryTypeStep_5_1.LiIonPanaCG320A.ID
                || batteryType.ID == BatteryTypeStep_5_1.LiIonPanaCG320B.ID
                || batteryType.ID == BatteryTypeStep_5_1.LiIonZPZ22.ID
                || batteryType.ID == BatteryTypeStep_5_1.LiIonZPZ22H.ID
                || batteryType.ID == BatteryTypeStep_5_1.LiIonZPZ23.ID
                || batteryType.ID == BatteryTypeStep_5_1.LiIonZPZ55.ID)
            {
                return BatteryType.Rechargeable;
            }

            if (batteryType.ID == BatteryTypeStep_5_1.VartaAccu60.ID)
            {
                return BatteryType.Disposable;
            }

            if (batteryType.ID == BatteryTypeStep_5_1.ZincAir.ID)
            {
                return BatteryType.NotApplicable;
            }

            return BatteryType.NotAvailable;
        }
    }
}
