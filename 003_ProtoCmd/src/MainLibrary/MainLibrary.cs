// The caravan window imports this namespace; nothing of it is used.
namespace MainLibrary
{
}
