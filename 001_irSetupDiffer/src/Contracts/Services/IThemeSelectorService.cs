/*
 * Declares asynchronous operations to initialize, set and apply an ElementTheme, plus a read-only
 * current Theme.
 */
using System.Threading.Tasks;
using Microsoft.UI.Xaml;

namespace irSetupDiffer.Contracts.Services;

public interface IThemeSelectorService
{
    ElementTheme Theme
    {
        get;
    }

    Task InitializeAsync();

    Task SetThemeAsync(ElementTheme theme);

    Task SetRequestedThemeAsync();
}
