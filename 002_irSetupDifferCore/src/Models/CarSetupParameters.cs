namespace irSetupDiffer.Core.Models;

/// <summary>
/// One setup value under its flattened name, such as "Chassis.Front.ToeIn".
/// </summary>
public class CarSetupParameters
{
    public CarSetupParameters(string name, string value)
    {
        Name = name;
        Value = value;
    }

    public string Name { get; }

    public string Value { get; }
}
