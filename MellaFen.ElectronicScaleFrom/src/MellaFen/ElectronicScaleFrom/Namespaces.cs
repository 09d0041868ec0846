// Namespaces that the files import and that hold nothing they use.
namespace SIS.Common { }
namespace SIS.Common.Base.BLL { }
namespace SIS.Common.Enum { }
namespace MellaFen.Peripherals.Common { }
