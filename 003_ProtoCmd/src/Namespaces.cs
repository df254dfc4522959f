// Namespaces that the scripts import and that hold nothing in this code (their types are elsewhere or unused):
// one empty declaration each, so the using lines resolve.
namespace CampDefine { }
namespace CommonCalc { }
namespace DataCenter { }
namespace DataTable { }
namespace DicData { }
namespace Engine { }
namespace Engine.Utility { }
namespace EngineX.UnityUtil { }
namespace EngineX.General { }
namespace GameBase.Audio { }
namespace GameBase.Dialog { }
namespace GameBase.FSM { }
namespace GameBase.LifeTime { }
namespace GameCmd { }
namespace GameData { }
namespace GameStruct { }
namespace Games.GlobeDefine { }
namespace Games.MapObj { }
namespace GCGame { }
namespace GCGame.Table { }
namespace JTMsgBox { }
namespace Module.Log { }
namespace ProtoTable { }
namespace Shared { }
