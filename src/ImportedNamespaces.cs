// Namespaces that files import without taking a type from them; declared so the imports resolve.
namespace KlonoaUtils { }
namespace KlonoaUtils.Data { }
namespace Echo.Panels { }
