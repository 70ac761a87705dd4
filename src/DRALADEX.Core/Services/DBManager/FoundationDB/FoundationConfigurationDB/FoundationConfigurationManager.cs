/*
 * Maps each foundation setting to a repository row keyed by its property name. Strings pass
 * through unchanged, and enums are written as text and parsed back with a fallback for each
 * setting, so a fresh database reads defaults.
 */
using System;
using Component.Branding.Abstractions.Enums;
using Component.Contracts.Models;
using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB
{
    /// <summary>
    /// Keeps each foundation setting as one row of the foundation configuration table; enums are
    /// stored by name, and a setting never written reads as its default.
    /// </summary>
    public class FoundationConfigurationManager : IFoundationConfigurationManager
    {
        private readonly IFoundationConfigurationRepository _repository;

        public FoundationConfigurationManager(IFoundationConfigurationRepository repository)
        {
            _repository = repository;
        }

        public string AppVersion
        {
            get => _repository.Get(nameof(AppVersion)) ?? string.Empty;
            set => _repository.Set(nameof(AppVersion), value);
        }

        public string DatabaseVersion
        {
            get => _repository.Get(nameof(DatabaseVersion)) ?? string.Empty;
            set => _repository.Set(nameof(DatabaseVersion), value);
        }

        public EnumBrand AppBrand
        {
            get => GetEnum(nameof(AppBrand), EnumBrand.None);
            // Written as its number rather than its name; Enum.TryParse reads either form, so the
            // value round-trips.
            set => _repository.Set(nameof(AppBrand), ((int)value).ToString());
        }

        public MobilePlatform AppPlatform
        {
            // With no parsable row, this falls back to RTAppData.ApplicationPlatform, which is
            // read anew on every get until a value is written.
            get => GetEnum(nameof(AppPlatform), RTAppData.ApplicationPlatform);
            set => _repository.Set(nameof(AppPlatform), value.ToString());
        }

        public PairingType PairingType
        {
            get => GetEnum(nameof(PairingType), PairingType.None);
            set => _repository.Set(nameof(PairingType), value.ToString());
        }

        public Languages Language
        {
            get => GetEnum(nameof(Language), Languages.EN);
            set => _repository.Set(nameof(Language), value.ToString());
        }

        /// <summary>
        /// Enum.TryParse is false for a null row or unknown text, so defaultValue is returned; for
        /// example, an unwritten Language reads as Languages.EN.
        /// </summary>
        private T GetEnum<T>(string key, T defaultValue) where T : struct, Enum
        {
            return Enum.TryParse(_repository.Get(key), out T value) ? value : defaultValue;
        }
    }
}
