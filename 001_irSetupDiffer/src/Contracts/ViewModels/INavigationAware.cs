/*
 * Declares callbacks for arriving through navigation with a parameter object, and for leaving.
 */
namespace irSetupDiffer.Contracts.ViewModels;

public interface INavigationAware
{
    void OnNavigatedTo(object parameter);

    void OnNavigatedFrom();
}
