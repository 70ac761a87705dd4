/*
 * Supplies default string keys as settable properties, so a fresh instance always starts with
 * these values but any of them can be replaced after construction. The Nodes region holds keys
 * whose default text equals the property name. The Translationkeys region mixes prefixed keys such
 * as DigitalAssistant_NewChatTitle with unprefixed ones that match their names.
 */
using System.Diagnostics.CodeAnalysis;

namespace Component.DigitalAssistant.Models
{
    /// <summary>
    /// Coverage tools skip this class because of the attribute, and it holds nothing but property
    /// defaults to test anyway.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class StandardNodeTexts
    {

        #region Nodes

        /// <summary>
        /// Every value in this region is the property name itself, so renaming a property here does
        /// not change the key text unless the string is edited too.
        /// </summary>
        public string NoInternet { get; set; } = "NoInternet";

        public string HiNotConnected { get; set; } = "HiNotConnected";

        public string InvalidFirmware { get; set; } = "InvalidFirmware";

        public string TryOtherSolution { get; set; } = "TryOtherSolution";

        public string ImproveFurther { get; set; } = "ImproveFurther";

        public string UndoSettings { get; set; } = "UndoSettings";

        public string UndoSettingsNoFurtherSolution { get; set; } = "UndoSettingsNoFurtherSolution";

        public string RevertedSettingsConfirm { get; set; } = "RevertedSettingsConfirm";

        public string RevertedSettingsQuestion { get; set; } = "RevertedSettingsQuestion";

        public string RevertedSettings { get; set; } = "RevertedSettings";

        public string BackendFailed { get; set; } = "BackendFailed";

        public string KeepSettings { get; set; } = "KeepSettings";

        public string EndConversation { get; set; } = "EndConversation";

        public string WhatElse { get; set; } = "WhatElse";

        public string Retry { get; set; } = "Retry";

        public string TryLater { get; set; } = "TryLater";

        public string SeeYou { get; set; } = "SeeYou";

        public string LeaveChat { get; set; } = "LeaveChat";

        public string RestartConversation { get; set; } = "RestartConversation";

        public string DecideOnExecutingNoSolutionAction { get; set; } = "DecideOnExecutingNoSolutionAction";

        public string No { get; set; } = "No";

        public string Yes { get; set; } = "Yes";

        public string StreamingTypeChange { get; set; } = "StreamingTypeChange";

        public string StreamingStopped { get; set; } = "StreamingStopped";

        public string LowBattery { get; set; } = "LowBattery";

        public string InThisSituation { get; set; } = "InThisSituation";

        public string NotExperiencing { get; set; } = "NotExperiencing";

        public string YesExperiencing { get; set; } = "YesExperiencing";

        public string DisplayTextSolutionConfirm { get; set; } = "DisplayTextSolutionConfirm";

        public string DisplayTextSolutionQuestion { get; set; } = "DisplayTextSolutionQuestion";

        public string DisplayTextOtherConfirm { get; set; } = "DisplayTextOtherConfirm";

        public string DisplayTextOtherQuestion { get; set; } = "DisplayTextOtherQuestion";

        /// <summary>
        /// HANotConnected differs from HiNotConnected by one letter, and the two are separate keys
        /// that do not replace each other.
        /// </summary>
        public string HANotConnected { get; set; } = "HANotConnected";

        public string HAConnectionSteps { get; set; } = "HAConnectionSteps";

        public string TryAgainHAConnection { get; set; } = "TryAgainHAConnection";

        #endregion

        #region Translationkeys
        /// <summary>
        /// From here on the key text can differ from the property name; for example, NewChatTitle
        /// maps to DigitalAssistant_NewChatTitle.
        /// </summary>
        public string NewChatTitle { get; set; } = "DigitalAssistant_NewChatTitle";

        //needed for consent
        public string Consent { get; set; } = "Settings_ConsentText";

        public string RevertChanges { get; set; } = "DigitalAssistant_RevertChanges";

        /// <summary>
        /// The helper key adds a _HelperText suffix to the RevertChanges key text, so the two stay
        /// paired by name.
        /// </summary>
        public string RevertChangesHelperText { get; set; } = "DigitalAssistant_RevertChanges_HelperText";

        /// <summary>
        /// This default has no prefix and equals its property name, like the node keys, even though
        /// it sits in the translation-key region.
        /// </summary>
        public string RevertedHCPSettings { get; set; } = "RevertedHCPSettings";

        public string DisplayTextHowCanIHelp { get; set; } = "DisplayTextHowCanIHelp";
        #endregion Translationkeys
    }

}
