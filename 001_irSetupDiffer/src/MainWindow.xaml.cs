/*
 * Builds the main window from its XAML markup and adds no logic of its own.
 */
using Microsoft.UI.Xaml;

namespace irSetupDiffer;

public sealed partial class MainWindow : Window
{
	public MainWindow()
	{
		this.InitializeComponent();
	}
}
