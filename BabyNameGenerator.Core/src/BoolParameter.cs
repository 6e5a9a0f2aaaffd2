/*
 * Wraps a bool so it can be used where a class-typed parameter is required.
 */
namespace BabyNameGenerator.Core;

public class BoolParameter
{
    public BoolParameter(bool value)
    {
        Value = value;
    }

    public BoolParameter()
    {
    }

    public bool Value { get; set; }
}
