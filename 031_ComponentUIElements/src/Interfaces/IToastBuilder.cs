/*
 * Declares a fluent toast builder: each setter returns a builder, so settings chain before Show.
 */
using System.Threading.Tasks;
using System.Drawing;

namespace Component.UI.Elements.Interfaces
{
    public interface IToastBuilder
    {
        IToastBuilder Create();
        IToastBuilder WithMessage(string message);
        IToastBuilder WithDuration(double duration);
        IToastBuilder WithBackgroundColor(Color backgroundColor);
        IToastBuilder WithTextColor(Color textColor);
        IToastBuilder WithHasNavBarTranslation(bool hasNavBarTranslation);
        /// <summary>
        /// Returns a Task the caller can await.
        /// </summary>
        Task Show();
    }
}
