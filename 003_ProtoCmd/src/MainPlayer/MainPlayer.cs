// The scratch-card and redeem-code windows and the camera fader import this namespace; nothing of it is used.
namespace MainPlayer
{
}
