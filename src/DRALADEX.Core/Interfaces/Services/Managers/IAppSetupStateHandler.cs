namespace DRALADEX.Core.Interfaces.Services.Managers
{
    public interface IAppSetupStateHandler
    {
        /// <summary>
        /// True once a pairing is stored, so the app starts at home rather than in the setup.
        /// </summary>
        bool IsAppSetupCompleted { get; }
    }
}
