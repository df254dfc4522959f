// The auto-fight and interactive AI files import this namespace; nothing of it is used.
namespace GameProtocol
{
}
