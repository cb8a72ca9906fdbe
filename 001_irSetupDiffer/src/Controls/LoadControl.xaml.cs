using irSetupDiffer.Core.ViewModels;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace irSetupDiffer.Controls;

/// <summary>
/// One side of the comparison: its file name and the buttons that load it. The buttons run the
/// commands from Click rather than Command, so that IsEnabled follows CanLoadLive alone.
/// </summary>
public sealed partial class LoadControl : UserControl
{
	public static readonly DependencyProperty CarProperty = DependencyProperty.Register(
		nameof(Car), typeof(CarSetupInfo), typeof(LoadControl), new PropertyMetadata(null));

	public LoadControl()
	{
		// The view model the page shares; set before InitializeComponent so x:Bind sees it.
		this.ViewModel = App.GetService<CarSetupViewModelCore>();
		this.InitializeComponent();
	}

	public CarSetupViewModelCore ViewModel { get; }

	public CarSetupInfo Car
	{
		get => (CarSetupInfo)GetValue(CarProperty);
		set => SetValue(CarProperty, value);
	}

	private async void OnLoadFileClick(object sender, RoutedEventArgs e) => await this.ViewModel.LoadFileCommand.ExecuteAsync(this.Car);

	private async void OnLoadLiveClick(object sender, RoutedEventArgs e) => await this.ViewModel.LoadLiveCommand.ExecuteAsync(this.Car);
}
