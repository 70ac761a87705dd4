// Stand-in for the maker's FAPI framework setting viewing (FapiSettingViewer, FapiRequestParameterAccessor, IFapiRequestGenerator, IFapiSettingViewer), written from their callers.
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer.Abstractions;

namespace FapiAccessLayer
{
    /// <summary>
    /// Base of the generated SettingViewer classes: reads the answers that a device put into a request.
    /// A viewer has to match the service version that built the request.
    /// </summary>
    public class FapiSettingViewer : IFapiSettingViewer
    {
        /// <summary>For viewers whose accessors a derived viewer supplies; such a viewer cannot be selected.</summary>
        protected FapiSettingViewer()
        {
        }

        protected internal FapiSettingViewer(FapiRequest fapiRequest, IUnknownStepCallback unknownStepCallback)
        {
            FapiRequest = fapiRequest;
            UnknownStepCallback = unknownStepCallback;
        }

        protected FapiRequest FapiRequest { get; }

        protected IUnknownStepCallback UnknownStepCallback { get; }

        public T SelectService<T>() where T : FapiSettingViewer =>
            (T)Activator.CreateInstance(typeof(T), UnknownStepCallback, FapiRequest);
    }

    /// <summary>Finds one parameter's answer in a request and decodes its raw values.</summary>
    public sealed class FapiRequestParameterAccessor
    {
        private readonly FapiRequest _request;
        private readonly Steps _steps;
        private readonly FormatParameter _format;
        private readonly FormulaParameter _formula;

        public FapiRequestParameterAccessor(FapiRequest fapiRequest, NumericFapiParameterID parameterID)
        {
            _request = fapiRequest;
            ParameterID = parameterID;
        }

        public FapiRequestParameterAccessor(FapiRequest fapiRequest, NumericFapiParameterID parameterID, Steps steps)
            : this(fapiRequest, parameterID) => _steps = steps;

        public FapiRequestParameterAccessor(FapiRequest fapiRequest, NumericFapiParameterID parameterID, FormatParameter format, FormulaParameter formula = null)
            : this(fapiRequest, parameterID)
        {
            _format = format;
            _formula = formula;
        }

        public NumericFapiParameterID ParameterID { get; }

        /// <summary>The request's entry for this parameter (in the program, when one is given), or null.</summary>
        public FapiRequestEntry GetEntry(int? program) => _request.Find(ParameterID, program);

        public double ToNumber(uint rawValue)
        {
            var value = _format?.ConvertRawValueToDouble(rawValue) ?? rawValue;
            return _formula?.Evaluate(value) ?? value;
        }

        /// <summary>A raw value that no step knows is reported to the callback and read as the unknown step.</summary>
        public Step ToStep(uint rawValue, IUnknownStepCallback unknownStepCallback)
        {
            var step = rawValue <= int.MaxValue ? _steps.FindStep((int)rawValue) : null;
            if (step == null)
            {
                unknownStepCallback?.OnUnknownStepValueDetected($"Parameter {ParameterID}: unknown value {rawValue}");
                step = _steps.UnknownStep;
            }

            return step;
        }
    }
}

namespace FapiAccessLayer.Abstractions
{
    /// <summary>Builds one request; every service selected from it adds to that same request.</summary>
    public interface IFapiRequestGenerator
    {
        IFapiRequestGenerator AsReadOnlySetting();

        IFapiRequestGenerator AsTemporarySetting();

        IFapiRequestGenerator AsPermanentSetting();

        T SelectService<T>() where T : FapiRequestGenerator;

        FapiRequest SerializeFapiCommunicationRequest();
    }

    /// <summary>Reads an answered request through the viewer of the service version that built it.</summary>
    public interface IFapiSettingViewer
    {
        T SelectService<T>() where T : FapiSettingViewer;
    }
}
