/// <summary>
/// Several values handed back at once: Params (an object[] of values) and Tail (one more value after them).
/// </summary>
public class MultiTuple
{
    public object Params;
    public object Tail;

    public MultiTuple(object parameters, object tail)
    {
        Params = parameters;
        Tail = tail;
    }
}
