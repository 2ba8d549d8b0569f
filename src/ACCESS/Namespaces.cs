// Namespaces that the scripts only name in using lines: they hold no types of their own here.
namespace ACCESS.CMD { }
