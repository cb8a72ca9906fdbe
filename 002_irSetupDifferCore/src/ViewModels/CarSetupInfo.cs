/*
 * Holds one car's file name and setup parameters as generated observable properties; the parameter
 * list starts empty, so it can be enumerated before any setup is loaded.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace irSetupDiffer.Core.ViewModels;

public partial class CarSetupInfo : ObservableObject
{
    [ObservableProperty]
    private string _fileName = string.Empty;

    [ObservableProperty]
    private List<Models.CarSetupParameters> _setupParameters;

    public CarSetupInfo()
    {
        _setupParameters = new List<Models.CarSetupParameters>();
    }
}
