/*
 * Carries a loaded setup's source and its parameter list together; both are set once by the
 * constructor and have no setter.
 */
using irSetupDiffer.Core.Models;

namespace irSetupDiffer.Core.Services;

public class CarSetupServiceInfo
{
    public CarSetupServiceInfo(string source, List<CarSetupParameters> parameters)
    {
        Source = source;
        CarSetupParameters = parameters;
    }

    public string Source { get; }

    public List<CarSetupParameters> CarSetupParameters { get; }
}
