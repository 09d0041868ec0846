// Namespaces the controls import and that hold no class of their own.
namespace MellaFen.Controls.Images { }
namespace MellaFen.Controls.Handler { }
