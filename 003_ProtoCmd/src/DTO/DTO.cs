// The attack area and the mall manager import this namespace; nothing of it is used.
namespace DTO
{
}
