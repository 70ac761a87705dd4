using Component.RemoteControl.Enums;
using Component.RemoteControl.Models;

namespace Component.RemoteControl.Handlers
{
    /// <summary>
    /// Tab handler class
    /// </summary>
    internal class TabHandler
    {
        private TabHandler _nextTabHandler;

        /// <summary>
        /// Default tab
        /// </summary>
        internal static Tab ParentTab { get; set; }

        /// <summary>
        /// Set the next rule to be loaded
        /// </summary>
        /// <param name="nextTabHandler">Next rule</param>
        internal void SetSuccessorRule(TabHandler nextTabHandler)
        {
            _nextTabHandler = nextTabHandler;
        }

        /// <summary>
        /// Run rule
        /// </summary>
        /// <param name="homeModel">Home tab visibility model</param>
        /// <returns>Parent tab to be displayed</returns>
        internal virtual Tab ExecuteRule(HomeModel homeModel)
        {
            if (_nextTabHandler != null)
            {
                return _nextTabHandler.ExecuteRule(homeModel);
            }

            return ParentTab;
        }
    }
}
