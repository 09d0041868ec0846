// Namespaces the controls import and that hold no class of their own. An empty namespace is not
// seen from another assembly, so MellaFen.Client.Common.Helper is declared here too.
namespace MellaFen.Controls.Images { }
namespace MellaFen.Controls.Handler { }
namespace MellaFen.Client.Common.Helper { }
