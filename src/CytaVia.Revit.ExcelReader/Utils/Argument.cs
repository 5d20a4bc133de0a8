namespace CytaVia.Revit.ExcelReader.Utils;

/// <summary>
///         Argument.Value returns the default value 
///         if F2C program uses SetParameterValue(parameterName,argument)
///         and does not set new value by using SetValue(parameterName,newValue) 
/// </summary>
class Argument<T> : IArgument<T>
{
    private T _value;

    public Argument(T value) { _value = value; }
    /// <summary>
    /// Explicit implementation, so Value is readable only through an IArgument&lt;T&gt; reference.
    /// </summary>
    T IArgument<T>.Value { get { return _value; } }

}
