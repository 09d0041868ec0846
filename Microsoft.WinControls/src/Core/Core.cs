// DesignerElementConfig imports this namespace; nothing in the tree holds a type of it.
namespace Microsoft.WinControls.Core
{
}
