/*
 * Requests the six data-logging mobility-class counters, plus the snapshot step counter from
 * contract 9.6 on, and copies them into a DataLoggingWellbeingDto. InitFapiRequest picks the
 * versioned Communication service by exact contract-version match. Deserialize reads the matching
 * SettingViewer, and any unmatched version is treated as 9.9. Both methods work with one DTO
 * created in the constructor, which Deserialize fills through two private helpers and returns.
 * Repeated calls overwrite and return that same instance.
 */
using System;
using System.Collections.Generic;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.Datalogging;
using FapiProtocol.Core.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.HiCommands
{
    internal class GetDataLoggingMobilityClassesFapiCommand : FapiCommandBase<DataLoggingWellbeingDto>
    {
        private readonly Version _contractVersion;
        /// <summary>
        /// Created once per command instance. Every Deserialize call writes into this object and
        /// returns it, so a caller holding an earlier result sees it change.
        /// </summary>
        private readonly DataLoggingWellbeingDto _dataLoggingDto;

        public GetDataLoggingMobilityClassesFapiCommand(Version contractVersion, IFapiRequestGeneratorFactory fapiRequestGeneratorFactory, IFapiSettingViewerFactory fapiSettingViewerFactory) : base(fapiRequestGeneratorFactory, fapiSettingViewerFactory)
        {
            _dataLoggingDto = new DataLoggingWellbeingDto();
            _contractVersion = contractVersion;
        }

        
        /// <summary>
        /// For 2.1 through 9.3 only the mobility classes are read, so StepCounter keeps whatever
        /// value the new DTO started with. The 9.6 branch and the fallback also read
        /// SnapshotStepCounter, in line with the chained request InitFapiRequest builds for those
        /// versions.
        /// </summary>
        public override DataLoggingWellbeingDto Deserialize()
        {
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                var mobilityClasses = GetFapiSettingsViewer()
                    .SelectService<SettingViewer_2_1>()
                    .DataLoggingMobilityClass.GetElements();

                AssignMobilityClassesToDto(mobilityClasses);

                return _dataLoggingDto;
            }
            
            if (_contractVersion.Equals(new Version(5, 0)))
            {
                var mobilityClasses = GetFapiSettingsViewer()
                    .SelectService<SettingViewer_5_0>()
                    .DataLoggingMobilityClass.GetElements();

                AssignMobilityClassesToDto(mobilityClasses);

                return _dataLoggingDto;
            }
            
            if (_contractVersion.Equals(new Version(5, 2)))
            {
                var mobilityClasses = GetFapiSettingsViewer()
                    .SelectService<SettingViewer_5_2>()
                    .DataLoggingMobilityClass.GetElements();

                AssignMobilityClassesToDto(mobilityClasses);

                return _dataLoggingDto;
            }
            
            if (_contractVersion.Equals(new Version(9, 0)))
            {
                var mobilityClasses = GetFapiSettingsViewer()
                    .SelectService<SettingViewer_9_0>()
                    .DataLoggingMobilityClass.GetElements();

                AssignMobilityClassesToDto(mobilityClasses);
                
                return _dataLoggingDto; 
            }

            if (_contractVersion.Equals(new Version(9, 3)))
            {
                var mobilityClasses = GetFapiSettingsViewer()
                    .SelectService<SettingViewer_9_3>()
                    .DataLoggingMobilityClass.GetElements();

                AssignMobilityClassesToDto(mobilityClasses);
                
                return _dataLoggingDto; 
            }

            if (_contractVersion.Equals(new Version(9, 6)))
            {
                var settingViewerService = GetFapiSettingsViewer()
                    .SelectService<SettingViewer_9_6>();
                
                // Read from the same viewer instance as the mobility classes, because the 9.6
                // request fetched both values in one call.
                var stepCounter = settingViewerService.SnapshotStepCounter.Value;
                
                var mobilityClasses = settingViewerService
                    .DataLoggingMobilityClass.GetElements();

                AssignMobilityClassesToDto(mobilityClasses);
                AssignStepCounterToDto(stepCounter);
                return _dataLoggingDto;
            }
            
            // Fallback for any version not matched above, for example 9.9 or 10.0. Like 9.6, it
            // reads both the step counter and the mobility classes.
            var service = GetFapiSettingsViewer()
                .SelectService<SettingViewer_9_9>();
                
            var stepCounterValue = service.SnapshotStepCounter.Value;
            
            var mobilityClassesValues = service
                .DataLoggingMobilityClass.GetElements();

            AssignMobilityClassesToDto(mobilityClassesValues);
            AssignStepCounterToDto(stepCounterValue);
            
            return _dataLoggingDto;
        }

        /// <summary>
        /// Maps list positions 0 to 5 to motionless, relaxing, less active, more active, sports and
        /// strenuous sports. The list must hold at least six elements, and any extra elements are
        /// ignored. Convert.ToUInt32 rounds to the nearest integer with ties to even, so 2.5 gives
        /// 2 and 3.5 gives 4. It throws OverflowException when a value rounds outside the uint
        /// range, for example -1.0.
        /// </summary>
        private void AssignMobilityClassesToDto(IReadOnlyList<double> mobilityClasses)
        {
            _dataLoggingDto.MobilityClassMotionless = Convert.ToUInt32(mobilityClasses[0]);
            _dataLoggingDto.MobilityClassRelaxing = Convert.ToUInt32(mobilityClasses[1]);
            _dataLoggingDto.MobilityClassLessActive = Convert.ToUInt32(mobilityClasses[2]);
            _dataLoggingDto.MobilityClassMoreActive = Convert.ToUInt32(mobilityClasses[3]);
            _dataLoggingDto.MobilityClassSports = Convert.ToUInt32(mobilityClasses[4]);
            _dataLoggingDto.MobilityClassStrenuousSports = Convert.ToUInt32(mobilityClasses[5]);
        }

        /// <summary>
        /// The cast truncates toward zero, so 1234.9 becomes 1234; this differs from the rounding
        /// used for the mobility classes. In an unchecked context, a double outside the uint range
        /// gives an unspecified result instead of an exception.
        /// </summary>
        private void AssignStepCounterToDto(double stepCounter)
        {
            _dataLoggingDto.StepCounter = (uint)stepCounter;
        }

        /// <summary>
        /// Each branch here must stay paired with the Deserialize branch for the same version. A
        /// viewer asked for a value the request never fetched would have nothing to read.
        /// </summary>
        protected override FapiRequest InitFapiRequest()
        {
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_2_1>()
                    .GetDataLoggingMobilityClass()
                    .SerializeFapiCommunicationRequest();
            }
            
            if (_contractVersion.Equals(new Version(5, 0)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_5_0>()
                    .GetDataLoggingMobilityClass()
                    .SerializeFapiCommunicationRequest();
            }
            
            if (_contractVersion.Equals(new Version(5, 2)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_5_2>()
                    .GetDataLoggingMobilityClass()
                    .SerializeFapiCommunicationRequest();
            }
            
            if (_contractVersion.Equals(new Version(9, 0)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_9_0>()
                    .GetDataLoggingMobilityClass()
                    .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(9, 3)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_9_3>()
                    .GetDataLoggingMobilityClass()
                    .SerializeFapiCommunicationRequest();
            }

            // For 9.6 the mobility classes and the step counter are chained into a single request.
            if (_contractVersion.Equals(new Version(9, 6)))
            {
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_9_6>()
                    .GetDataLoggingMobilityClass().GetSnapshotStepCounter()
                    .SerializeFapiCommunicationRequest();
            }
            
            // The fallback chains the step counter just as 9.6 does, which is why the fallback in
            // Deserialize reads SnapshotStepCounter.
            return CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<Communication_9_9>()
                .GetDataLoggingMobilityClass().GetSnapshotStepCounter()
                .SerializeFapiCommunicationRequest();
        }
    }
}
