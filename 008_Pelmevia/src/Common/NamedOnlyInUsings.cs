// Namespaces and classes that part 001 names only in using directives, with nothing taken from them.
namespace Pelmevia.Common.Shared { }
namespace Pelmevia.Common.Class.CompareLite { }
namespace Pelmevia.Common.Class.Orders { }
namespace Pelmevia.Common.Class.Products { }
namespace Pelmevia.Common.Class.ProductMapping { }

namespace Pelmevia.Common.ExtensionMethods
{
    public static class GettersExtensionMethods
    {
        public static class ReflectUtil { }
        public static class ReflectUtil__Extent { }
    }

    public static class EnumExtensionMethods { }
}
