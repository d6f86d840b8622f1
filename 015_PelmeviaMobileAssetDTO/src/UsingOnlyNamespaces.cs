// Namespaces that 015's files name only in `using` lines: nothing of them is used, and none is
// declared anywhere else, so each is declared here, empty, for those `using` lines to compile.
namespace Pelmevia.Common.Class.Contracts { }
namespace Pelmevia.Common.Class.Ini.Messages { }
namespace Pelmevia.MobileAsset.Common.Classes { }
namespace Pelmevia.MobileAsset.Common.CustomAttributes { }
namespace Pelmevia.MobileAsset.Common.DTO { }
namespace Pelmevia.MobileAsset.Common.Extensions { }
namespace Pelmevia.MobileAsset.Common.Transforms { }
namespace Pelmevia.MobileAsset.DTO.Links { }
namespace Pelmevia.MobileAsset.DTO.Linq { }
namespace Pelmevia.MobileAsset.DTO.PU { }
namespace Pelmevia.MobileAsset.DTO.SM { }
namespace Pelmevia.MobileAsset.Model.Ext { }
