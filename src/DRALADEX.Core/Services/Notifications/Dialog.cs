using System;

namespace DRALADEX.Core.Services.Notifications
{
    /// <summary>
    /// A confirmation dialog: texts, icon names and the action the confirm button runs.
    /// </summary>
    public class Dialog
    {
        public string Title { get; set; } = string.Empty;

        public string Message { get; set; } = string.Empty;

        public string ConfirmButtonText { get; set; }

        public string IconName { get; set; }

        public string InlineTitleIcon { get; set; }

        public string InlineMessageIcon { get; set; }

        public Action ConfirmAction { get; set; }
    }
}
