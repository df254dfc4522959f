/// <summary>
/// The game events a guide step can start or end on (the guide table's trigger and finish
/// conditions, compared by name): each is the name the code fires through EventsMgr, e.g.
/// TASK_RECEIVE when a quest arrives and TASK_COMPELETE when one is finished.
/// </summary>
public enum EnBeginnerGuideType
{
    TASK_RECEIVE,
    TASK_RECEIVE_ACCEPT,
    TASK_COMPELETE,
    PLAYER_LEVEL_UP,
    PASS_LEVEL_RETURN_MAINCITY,
    NEW_SPRITE_ANI_OVER,
    HAS_NEW_WINGS,
    ALLREADY_ENTER_LEVEL,
    FUNCTION_GUIDE_END,
    BEGINNER_GUIDE_FINISH,
}
