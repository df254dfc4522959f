// The mall manager imports this namespace; nothing of it is used.
namespace EngineX.Game
{
}
