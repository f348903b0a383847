// Namespaces that first-commit files import with `using` but from which they take no type.
// A `using` needs the namespace to exist in this compilation, so each is declared here, empty.
namespace Logic { }
namespace Logic.Battle { }
namespace GCGame.Table { }
namespace NetExchange { }
namespace Net { }
namespace ObraRia { }
namespace DataTable { }
namespace LuaFramework.Proto { }
namespace clientcore { }
namespace BehaviorDesigner.Runtime { }
namespace BehaviorDesigner.Runtime.Tasks { }
namespace Spine.Unity { }
namespace SimpleJSON { }
