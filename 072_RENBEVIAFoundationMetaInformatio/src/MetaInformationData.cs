/*
 * Holds a component's name and version as read-only values, given directly or taken from the
 * assembly that defines a type.
 */
using System;
using System.Reflection;

namespace RENBEVIA.Foundation.MetaInformation
{
    public class MetaInformationData
    {
        #region Public Properties

        public string ComponentName { get; }
        public Version ComponentVersion { get; }

        #endregion Public Properties

        #region Public Constructors

        public MetaInformationData(Version componentVersion, string componentName)
        {
            ComponentVersion = componentVersion;
            ComponentName = componentName;
        }

        #endregion Public Constructors

        #region Public Methods

        public static MetaInformationData FromType(Type type)
        {
            // Name and version come from the containing assembly's name, so every type in one
            // assembly yields the same values.
            var nameInfo = type.GetTypeInfo().Assembly.GetName();

            return new MetaInformationData(nameInfo.Version, nameInfo.Name);
        }

        #endregion Public Methods
    }
}
