// The pushed-offer manager and window import this namespace; nothing of it is used.
namespace UI.UIFramesMgr
{
}
