/// <summary>
/// Whether a fired event's parameter satisfies a guide step (the guide table's trigger and finish
/// types and values): type 0 takes any parameter; 1 needs the parameter to equal the value; 2 to
/// be at least the value; 3 to be at most the value. A parameter that is no int fails the
/// comparisons. The type numbers 0 to 3 are not known from the files; they are made up.
/// </summary>
public static class EventsJudgeSetMgr
{
    public static bool IfEventCanExcute(int type, object param, int targetValue)
    {
        if (type == 0)
        {
            return true;
        }
        if (!(param is int))
        {
            return false;
        }
        int value = (int)param;
        switch (type)
        {
            case 1:
                return value == targetValue;
            case 2:
                return value >= targetValue;
            case 3:
                return value <= targetValue;
        }
        return false;
    }
}
