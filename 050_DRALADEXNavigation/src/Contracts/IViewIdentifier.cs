/*
 * Tests a page with IsEasyFitPage; what qualifies is up to the implementation.
 */
using Microsoft.Maui.Controls;

namespace DRALADEX.Navigation.Contracts;

public interface IViewIdentifier
{
    bool IsEasyFitPage(Page view);
}
