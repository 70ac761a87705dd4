/*
 * Requests the fit packet data logging items from a device and unpacks them into one FitPacketDto
 * that holds a list of per-package values. InitFapiRequest and Deserialize branch on the same
 * contract versions, and each Deserialize helper reads back the items its request branch asked
 * for. Version 2.1 has no latest fit minute. Versions 5.0 to 9.0 add it, and 9.3, 9.6 and the 9.9
 * fallback also add the step counter. Each per-version helper sets the packet number and latest
 * fit minute on the DTO, then passes each element array to a shared helper that writes element i
 * into FitPackages entry i, decoding the packed classes and levels on the way.
 */
using static FapiAccessLayer.ProductFapiService.Datalogging;
using FapiProtocol.Core.Contracts;
using System;
using System.Linq;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands
{
    internal class GetFitPacketFapiCommand : FapiCommandBase<FitPacketDto>
    {
        private readonly Version _contractVersion;
        /// <summary>
        /// Created once per command and filled in place by Deserialize, which returns this same
        /// instance. A second Deserialize call overwrites its fields. Entries past the end of a
        /// shorter array keep the values from the earlier call.
        /// </summary>
        private readonly FitPacketDto _fitPacketDto;

        public GetFitPacketFapiCommand(Version contractVersion,
                                       IFapiRequestGeneratorFactory fapiRequestGeneratorFactory,
                                       IFapiSettingViewerFactory fapiSettingViewerFactory)
                    : base(fapiRequestGeneratorFactory, fapiSettingViewerFactory)
        {
            _contractVersion = contractVersion;
            _fitPacketDto = new FitPacketDto();
        }

        /// <summary>
        /// Picks the per-version helper with the same version checks as InitFapiRequest, so it
        /// reads only items that were requested. Unmatched versions use the 9.9 helper.
        /// </summary>
        public override FitPacketDto Deserialize()
        {
            if (_contractVersion.Equals(new Version(2, 1)))
                AssignDataLogging_2_1_Data();
            else if (_contractVersion.Equals(new Version(5, 0)))
                AssignDataLogging_5_0_Data();
            else if (_contractVersion.Equals(new Version(5, 2)))
                AssignDataLogging_5_2_Data();
            else if (_contractVersion.Equals(new Version(9, 0)))
                AssignDataLogging_9_0_Data();
            else if (_contractVersion.Equals(new Version(9, 3)))
                AssignDataLogging_9_3_Data();
            else if (_contractVersion.Equals(new Version(9, 6)))
                AssignDataLogging_9_6_Data();
            else
                AssignDataLogging_9_9_Data();

            return _fitPacketDto;
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // The 2.1 request leaves out the latest fit minute, because that variant is not asked
            // for it. AssignDataLogging_2_1_Data sets the minute to 0 instead.
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                return ((FapiAccessLayer.FapiRequestGenerator)CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_2_1>()
                    .GetFitPacketClasses()
                    .GetFitPacketHp()
                    .GetFitPacketLevels()
                    .GetFitPacketMobilityClass()
                    .GetFitPacketNumber()
                    .GetFitPacketOwnVoice()
                    .GetFitPacketWindActivity())
                    .SerializeFapiCommunicationRequest();
            }

            // The 5.0, 5.2 and 9.0 requests are the 2.1 list plus the latest fit minute.
            if (_contractVersion.Equals(new Version(5, 0)))
            {
                return ((FapiAccessLayer.FapiRequestGenerator)CreateFapiCommunication().AsReadOnlySetting()
                    .SelectService<Communication_5_0>()
                    .GetFitPacketClasses()
                    .GetFitPacketHp()
                    .GetFitPacketLevels()
                    .GetFitPacketMobilityClass()
                    .GetFitPacketNumber()
                    .GetFitPacketOwnVoice()
                    .GetFitPacketWindActivity()
                    .GetDataLoggingLatestFitMinute())
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(5, 2)))
            {
                return ((FapiAccessLayer.FapiRequestGenerator)CreateFapiCommunication().AsReadOnlySetting()
                        .SelectService<Communication_5_2>()
                        .GetFitPacketClasses()
                        .GetFitPacketHp()
                        .GetFitPacketLevels()
                        .GetFitPacketMobilityClass()
                        .GetFitPacketNumber()
                        .GetFitPacketOwnVoice()
                        .GetFitPacketWindActivity()
                        .GetDataLoggingLatestFitMinute())
                        .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(9, 0)))
            {
                return ((FapiAccessLayer.FapiRequestGenerator)CreateFapiCommunication().AsReadOnlySetting()
                    .SelectService<Communication_9_0>()
                    .GetFitPacketClasses()
                    .GetFitPacketHp()
                    .GetFitPacketLevels()
                    .GetFitPacketMobilityClass()
                    .GetFitPacketNumber()
                    .GetFitPacketOwnVoice()
                    .GetFitPacketWindActivity()
                    .GetDataLoggingLatestFitMinute())
                    .SerializeFapiCommunicationRequest();
            }

            // From 9.3 on, the step counter is also requested. The matching helpers (9.3, 9.6,
            // 9.9) are the only ones that call AssignStepsData.
            if (_contractVersion.Equals(new Version(9, 3)))
            {
                return ((FapiAccessLayer.FapiRequestGenerator)CreateFapiCommunication().AsReadOnlySetting()
                    .SelectService<Communication_9_3>()
                    .GetFitPacketClasses()
                    .GetFitPacketHp()
                    .GetFitPacketLevels()
                    .GetFitPacketMobilityClass()
                    .GetFitPacketNumber()
                    .GetFitPacketOwnVoice()
                    .GetFitPacketWindActivity()
                    .GetDataLoggingLatestFitMinute()
                    .GetFitPacketStepCounter())
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(9, 6)))
            {
                return ((FapiAccessLayer.FapiRequestGenerator)CreateFapiCommunication().AsReadOnlySetting()
                    .SelectService<Communication_9_6>()
                    .GetFitPacketClasses()
                    .GetFitPacketHp()
                    .GetFitPacketLevels()
                    .GetFitPacketMobilityClass()
                    .GetFitPacketNumber()
                    .GetFitPacketOwnVoice()
                    .GetFitPacketWindActivity()
                    .GetDataLoggingLatestFitMinute()
                    .GetFitPacketStepCounter())
                    .SerializeFapiCommunicationRequest();
            }

            // Fallback for every unmatched version. It asks for the full 9.x item set, including
            // the step counter.
            return ((FapiAccessLayer.FapiRequestGenerator)CreateFapiCommunication().AsReadOnlySetting()
                .SelectService<Communication_9_9>()
                .GetFitPacketClasses()
                .GetFitPacketHp()
                .GetFitPacketLevels()
                .GetFitPacketMobilityClass()
                .GetFitPacketNumber()
                .GetFitPacketOwnVoice()
                .GetFitPacketWindActivity()
                .GetDataLoggingLatestFitMinute()
                .GetFitPacketStepCounter())
                .SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// Splits each packed classes word into six 4-bit fields. Within each byte the high nibble
        /// comes before the low one. For example, 0x654321 gives Class1=2, Class2=1, Class3=4,
        /// Class4=3, Class5=6, Class6=5. Bits above bit 23 are kept only in Classes itself.
        /// </summary>
        private void AssignClassesData(uint[] classes)
        {
            for (var i = 0; i < classes.Length; i++)
            {
                // Entries are matched to array elements by position. FitPackages must hold at
                // least as many entries as the array, or ElementAt throws
                // ArgumentOutOfRangeException.
                var packageDto = _fitPacketDto.FitPackages.ElementAt(i);
                var classesValue = classes.ElementAt(i);

                packageDto.Classes = classesValue;
                // Class1 is bits 4–7 and Class2 is bits 0–3, so the odd-numbered class takes the
                // upper nibble of each byte.
                packageDto.Class1 = (classesValue & 0xF0) >> 4;
                packageDto.Class2 = (classesValue & 0x0F) >> 0;
                packageDto.Class3 = (classesValue & 0xF000) >> 12;
                packageDto.Class4 = (classesValue & 0x0F00) >> 8;
                packageDto.Class5 = (classesValue & 0xF00000) >> 20;
                packageDto.Class6 = (classesValue & 0x0F0000) >> 16;
            }
        }

        private void AssignDataLogging_2_1_Data()
        {
            var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_2_1>();
            AssignPackageNumber(settingViewer.FitPacketNumber.RawValue);
            // The 2.1 variant has no latest fit minute, so 0 is stored rather than leaving the
            // value from an earlier Deserialize call.
            AssignLatestFitMinute(0); // version 2.1 did not have a latest fit minute

            // The Assign helpers each write different properties of the package entries, so the
            // order of these calls does not change the result.
            var windActivity = settingViewer.FitPacketWindActivity.GetElements().ToArray();
            AssignWindActivity(windActivity);

            var ownVoice = settingViewer.FitPacketOwnVoice.GetElements().ToArray();
            AssignOwnVoiceData(ownVoice);

            var mobilityClass = settingViewer.FitPacketMobilityClass.GetElements().ToArray();
            AssignMobilityClassData(mobilityClass);

            var levels = settingViewer.FitPacketLevels.GetRawElements().ToArray();
            AssignLevelsData(levels);

            var hps = settingViewer.FitPacketHp.GetElements().ToArray();
            AssignHpsData(hps);

            var classes = settingViewer.FitPacketClasses.GetRawElements().ToArray();
            AssignClassesData(classes);
        }

        private void AssignDataLogging_5_0_Data()
        {
            var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_5_0>();
            // From 5.0 on, the packet number and latest fit minute are read directly as raw values
            // and assigned without the small setter helpers.
            _fitPacketDto.PacketNumber = settingViewer.FitPacketNumber.RawValue;
            _fitPacketDto.DataLoggingLatestFitMinute = settingViewer.DataLoggingLatestFitMinute.RawValue;

            var windActivity = settingViewer.FitPacketWindActivity.GetElements().ToArray();
            AssignWindActivity(windActivity);

            // In 5.0 and 5.2 the own-voice elements are read raw and widened to double to fit the
            // shared helper. AssignOwnVoiceData then casts each one back to uint.
            var ownVoice = settingViewer.FitPacketOwnVoice.GetRawElements().ToArray();
            AssignOwnVoiceData(ownVoice.Select(o => (double)o).ToArray());

            var mobilityClass = settingViewer.FitPacketMobilityClass.GetElements().ToArray();
            AssignMobilityClassData(mobilityClass);

            var levels = settingViewer.FitPacketLevels.GetRawElements().ToArray();
            AssignLevelsData(levels);

            var hps = settingViewer.FitPacketHp.GetElements().ToArray();
            AssignHpsData(hps);

            var classes = settingViewer.FitPacketClasses.GetRawElements().ToArray();
            AssignClassesData(classes);
        }

        private void AssignDataLogging_5_2_Data()
        {
            var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_5_2>();
            _fitPacketDto.PacketNumber = settingViewer.FitPacketNumber.RawValue;
            _fitPacketDto.DataLoggingLatestFitMinute = settingViewer.DataLoggingLatestFitMinute.RawValue;

            var windActivity = settingViewer.FitPacketWindActivity.GetElements().ToArray();
            AssignWindActivity(windActivity);

            var ownVoice = settingViewer.FitPacketOwnVoice.GetRawElements().ToArray();
            AssignOwnVoiceData(ownVoice.Select(o => (double)o).ToArray());

            var mobilityClass = settingViewer.FitPacketMobilityClass.GetElements().ToArray();
            AssignMobilityClassData(mobilityClass);

            var levels = settingViewer.FitPacketLevels.GetRawElements().ToArray();
            AssignLevelsData(levels);

            var hps = settingViewer.FitPacketHp.GetElements().ToArray();
            AssignHpsData(hps);

            var classes = settingViewer.FitPacketClasses.GetRawElements().ToArray();
            AssignClassesData(classes);
        }

        private void AssignDataLogging_9_0_Data()
        {
            var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_9_0>();
            _fitPacketDto.PacketNumber = settingViewer.FitPacketNumber.RawValue;
            _fitPacketDto.DataLoggingLatestFitMinute = settingViewer.DataLoggingLatestFitMinute.RawValue;

            var windActivity = settingViewer.FitPacketWindActivity.GetElements().ToArray();
            AssignWindActivity(windActivity);

            var ownVoice = settingViewer.FitPacketOwnVoice.GetElements().ToArray();
            AssignOwnVoiceData(ownVoice);

            var mobilityClass = settingViewer.FitPacketMobilityClass.GetElements().ToArray();
            AssignMobilityClassData(mobilityClass);

            var levels = settingViewer.FitPacketLevels.GetRawElements().ToArray();
            AssignLevelsData(levels);

            var hps = settingViewer.FitPacketHp.GetElements().ToArray();
            AssignHpsData(hps);

            var classes = settingViewer.FitPacketClasses.GetRawElements().ToArray();
            AssignClassesData(classes);
        }

        private void AssignDataLogging_9_3_Data()
        {
            var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_9_3>();
            _fitPacketDto.PacketNumber = settingViewer.FitPacketNumber.RawValue;
            _fitPacketDto.DataLoggingLatestFitMinute = settingViewer.DataLoggingLatestFitMinute.RawValue;

            var windActivity = settingViewer.FitPacketWindActivity.GetElements().ToArray();
            AssignWindActivity(windActivity);

            var ownVoice = settingViewer.FitPacketOwnVoice.GetElements().ToArray();
            AssignOwnVoiceData(ownVoice);

            var mobilityClass = settingViewer.FitPacketMobilityClass.GetElements().ToArray();
            AssignMobilityClassData(mobilityClass);

            var levels = settingViewer.FitPacketLevels.GetRawElements().ToArray();
            AssignLevelsData(levels);

            var hps = settingViewer.FitPacketHp.GetElements().ToArray();
            AssignHpsData(hps);

            var classes = settingViewer.FitPacketClasses.GetRawElements().ToArray();
            AssignClassesData(classes);

            // The step counter is read as raw uint elements, one per package, and only in the 9.3,
            // 9.6 and 9.9 helpers.
            var steps = settingViewer.FitPacketStepCounter.GetRawElements().ToArray();
            AssignStepsData(steps);
        }

        private void AssignDataLogging_9_6_Data()
        {
            var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_9_6>();
            _fitPacketDto.PacketNumber = settingViewer.FitPacketNumber.RawValue;
            _fitPacketDto.DataLoggingLatestFitMinute = settingViewer.DataLoggingLatestFitMinute.RawValue;

            var windActivity = settingViewer.FitPacketWindActivity.GetElements().ToArray();
            AssignWindActivity(windActivity);

            var ownVoice = settingViewer.FitPacketOwnVoice.GetElements().ToArray();
            AssignOwnVoiceData(ownVoice);

            var mobilityClass = settingViewer.FitPacketMobilityClass.GetElements().ToArray();
            AssignMobilityClassData(mobilityClass);

            var levels = settingViewer.FitPacketLevels.GetRawElements().ToArray();
            AssignLevelsData(levels);

            var hps = settingViewer.FitPacketHp.GetElements().ToArray();
            AssignHpsData(hps);

            var classes = settingViewer.FitPacketClasses.GetRawElements().ToArray();
            AssignClassesData(classes);

            var steps = settingViewer.FitPacketStepCounter.GetRawElements().ToArray();
            AssignStepsData(steps);
        }

        private void AssignDataLogging_9_9_Data()
        {
            var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_9_9>();
            _fitPacketDto.PacketNumber = settingViewer.FitPacketNumber.RawValue;
            _fitPacketDto.DataLoggingLatestFitMinute = settingViewer.DataLoggingLatestFitMinute.RawValue;

            var windActivity = settingViewer.FitPacketWindActivity.GetElements().ToArray();
            AssignWindActivity(windActivity);

            var ownVoice = settingViewer.FitPacketOwnVoice.GetElements().ToArray();
            AssignOwnVoiceData(ownVoice);

            var mobilityClass = settingViewer.FitPacketMobilityClass.GetElements().ToArray();
            AssignMobilityClassData(mobilityClass);

            var levels = settingViewer.FitPacketLevels.GetRawElements().ToArray();
            AssignLevelsData(levels);

            var hps = settingViewer.FitPacketHp.GetElements().ToArray();
            AssignHpsData(hps);

            var classes = settingViewer.FitPacketClasses.GetRawElements().ToArray();
            AssignClassesData(classes);

            var steps = settingViewer.FitPacketStepCounter.GetRawElements().ToArray();
            AssignStepsData(steps);
        }

        /// <summary>
        /// Stores each HP element, converted to uint, in the package entry at the same index.
        /// </summary>
        private void AssignHpsData(double[] hps)
        {
            for (var i = 0; i < hps.Length; i++)
            {
                var packageDto = _fitPacketDto.FitPackages.ElementAt(i);
                // The explicit double-to-uint cast drops any fractional part. For example, 3.7
                // becomes 3.
                var hpValue = (uint)hps.ElementAt(i);


                packageDto.Hp = hpValue;
            }
        }

        /// <summary>
        /// Used only by the 2.1 path, to set the minute to 0.
        /// </summary>
        private void AssignLatestFitMinute(uint latestFitMinute)
        {
            _fitPacketDto.DataLoggingLatestFitMinute = latestFitMinute;
        }

        /// <summary>
        /// Each 16-bit levels word packs two half-step values. The low byte divided by 2 is the
        /// mean, and the high byte divided by 2 is the maximum. For example, 0xA34B gives LevelMean
        /// = 0x4B/2 = 37.5 and LevelMax = 0xA3/2 = 81.5. Bits above bit 15 are kept only in Levels.
        /// </summary>
        private void AssignLevelsData(uint[] levels)
        {
            for (var i = 0; i < levels.Length; i++)
            {
                var packageDto = _fitPacketDto.FitPackages.ElementAt(i);
                var levelsValue = levels.ElementAt(i);


                packageDto.Levels = levelsValue;
                // Bits 1–7 give the whole part and bit 0 adds 0.5. Dividing by 2.0 keeps the half
                // step; integer division would lose it.
                packageDto.LevelMean = ((levelsValue & 0xFE) >> 1) + ((levelsValue & 0x1) / 2.0);
                // The same half-step scheme applies to the upper byte: bits 9–15 give the whole
                // part and bit 8 adds 0.5.
                packageDto.LevelMax = ((levelsValue & 0xFE00) >> 9) + (((levelsValue & 0x100) >> 8) / 2.0);
            }
        }

        /// <summary>
        /// Truncates each element to uint and stores it by index, like the other per-element
        /// helpers.
        /// </summary>
        private void AssignMobilityClassData(double[] mobilityClass)
        {
            for (var i = 0; i < mobilityClass.Length; i++)
            {
                var packageDto = _fitPacketDto.FitPackages.ElementAt(i);
                var mobilityClassValue = (uint)mobilityClass.ElementAt(i);


                packageDto.MobilityClass = mobilityClassValue;
            }
        }

        /// <summary>
        /// Receives double values from every version. In 5.0 and 5.2 these come from widened raw
        /// elements.
        /// </summary>
        private void AssignOwnVoiceData(double[] ownVoice)
        {
            for (var i = 0; i < ownVoice.Length; i++)
            {
                var packageDto = _fitPacketDto.FitPackages.ElementAt(i);
                var ownVoiceValue = (uint)ownVoice.ElementAt(i);

                packageDto.OwnVoice = ownVoiceValue;
            }
        }

        /// <summary>
        /// Used only by the 2.1 path. The other versions assign PacketNumber directly.
        /// </summary>
        private void AssignPackageNumber(uint packageNumber)
        {
            _fitPacketDto.PacketNumber = packageNumber;
        }

        /// <summary>
        /// Raw step values are already uint, so they are stored by index without conversion.
        /// </summary>
        private void AssignStepsData(uint[] steps)
        {
            for (var i = 0; i < steps.Length; i++)
            {
                var packageDto = _fitPacketDto.FitPackages.ElementAt(i);
                var stepValue = steps.ElementAt(i);

                packageDto.StepCounter = stepValue;
            }
        }

        /// <summary>
        /// Truncates each wind-activity element to uint and stores it in the package entry at the
        /// same index.
        /// </summary>
        private void AssignWindActivity(double[] windActivity)
        {
            for (var i = 0; i < windActivity.Length; i++)
            {
                var packageDto = _fitPacketDto.FitPackages.ElementAt(i);
                var windActivityValue = (uint)windActivity.ElementAt(i);

                packageDto.WindActivity = windActivityValue;
            }
        }
    }
}
