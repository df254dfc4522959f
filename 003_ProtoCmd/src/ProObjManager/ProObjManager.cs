// The battle HUD imports this namespace; nothing of it is used.
namespace ProObjManager
{
}
