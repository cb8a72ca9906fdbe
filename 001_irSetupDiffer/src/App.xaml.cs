using irSetupDiffer.Core.Contracts.Services;
using irSetupDiffer.Core.Services;
using irSetupDiffer.Core.ViewModels;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.UI.Xaml;

namespace irSetupDiffer;

public partial class App : Application
{
	private Window _window;

	public App()
	{
		this.InitializeComponent();

		// Logging comes with the default builder. The view model is one instance, shared by the page
		// and both LoadControls; it is first asked for by CarSetupPage, on the UI thread.
		this.Host = Microsoft.Extensions.Hosting.Host.CreateDefaultBuilder()
			.ConfigureServices(services =>
			{
				services.AddSingleton<ICarSetupService, CarSetupService>();
				services.AddSingleton<IConnectionMonitoringService, ConnectionMonitoringService>();
				services.AddSingleton<CarSetupViewModelCore>();
			})
			.Build();
	}

	public IHost Host { get; }

	public static T GetService<T>()
		where T : class
	{
		if ((Current as App)!.Host.Services.GetService(typeof(T)) is not T service)
		{
			throw new ArgumentException($"{typeof(T)} needs to be registered in ConfigureServices within App.xaml.cs.");
		}

		return service;
	}

	protected override void OnLaunched(Microsoft.UI.Xaml.LaunchActivatedEventArgs args)
	{
		_window = new MainWindow();
		_window.Activate();
	}
}
