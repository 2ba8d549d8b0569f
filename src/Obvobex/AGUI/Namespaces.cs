// Namespaces that the scripts only name in using lines: they hold no types of their own here.
namespace Obvobex.AGUI.Helpers { }
namespace Obvobex.AGUI.Message.Drawer { }
namespace Obvobex.AGUI.PlatfromProxy { }
