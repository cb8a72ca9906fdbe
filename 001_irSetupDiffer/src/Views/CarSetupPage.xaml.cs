/*
 * Page that gets its view model from the app's service container, then loads its XAML content.
 */
using irSetupDiffer.Core.ViewModels;

using Microsoft.UI.Xaml.Controls;

namespace irSetupDiffer.Views;

public sealed partial class CarSetupPage : Page
{
	public CarSetupPage()
	{
		// Assigned before InitializeComponent, so ViewModel is already set while the markup loads.
		this.ViewModel = App.GetService<CarSetupViewModelCore>();
		this.InitializeComponent();
	}

	public CarSetupViewModelCore ViewModel { get; }
}
