/*
 * Request parameters for a dialog graph. None of its properties ever returns null: setters replace
 * null with a default.
 */
using System;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Wrapper.Model
{
    public class DialogGraphRequestModel
    {
        private string _eTag = string.Empty;
        private string _rightHiTypeUri = string.Empty;
        private string _leftHiTypeUri = string.Empty;
        private string _language = string.Empty;
        private string _appVersion = new Version("0.0.0").ToString();
        private string _haFirmwareVersion = new Version("0.0.0.0").ToString();

        public string Etag
        {
            get => _eTag;
            // Null becomes an empty string, the same rule the two URI setters and Language use.
            set => _eTag = value ?? string.Empty;
        }

        public string RightHiTypeUri
        {
            get => _rightHiTypeUri;
            set => _rightHiTypeUri = value ?? string.Empty;
        }

        public string LeftHiTypeUri
        {
            get => _leftHiTypeUri;
            set => _leftHiTypeUri = value ?? string.Empty;
        }

        public string Language
        {
            get => _language;
            set => _language = value ?? string.Empty;
        }

        public string AppVersion
        {
            get => _appVersion;
            // Assigning null restores "0.0.0", not an empty string.
            set => _appVersion = value ?? new Version("0.0.0").ToString();
        }

        public string HAFirmwareVersion
        {
            get => _haFirmwareVersion;
            set => _haFirmwareVersion = value ?? new Version("0.0.0.0").ToString();
        }

        /// <summary>
        /// True only when both URIs are empty; for example, a right URI with an empty left one
        /// returns false.
        /// </summary>
        public bool IsHiDataUnAvailable()
        {
            return string.IsNullOrEmpty(_leftHiTypeUri) && string.IsNullOrEmpty(_rightHiTypeUri);
        }

        /// <summary>
        /// Writes all six values on one line, in a fixed order.
        /// </summary>
        public override string ToString()
        {
            return $"AppVersion: {AppVersion} Etag: {Etag} RightHiTypeUri: {RightHiTypeUri} LeftHiTypeUri: {LeftHiTypeUri} Language: {Language} HAFirmwareVersion: {HAFirmwareVersion}";
        }
    }
}
