namespace Component.RemoteControl.Constants
{
    /// <summary>
    /// Category, rule and justification texts for SuppressMessage attributes.
    /// </summary>
    internal static class SonarQube
    {
        public const string CategoryRules = "SonarQube rules";
        public const string AvoidUsingCastedBoolean = "Avoid using a casted boolean";
        public const string HandlingFalseCaseShouldNotImpactCodeFlow = "Handling the false case should not impact the code flow";
    }
}
