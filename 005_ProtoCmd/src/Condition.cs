/// <summary>
/// Five states with no explicit values, numbered 0 to 4 in order; internal limits them to this
/// assembly.
/// </summary>
internal enum Condition
{
    InArray,
    InObject,
    NotAProperty,
    Property,
    Value,
}
