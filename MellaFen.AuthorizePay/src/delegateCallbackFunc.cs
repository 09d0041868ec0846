/*
 * Delegate that takes a StringBuilder buffer and an int size and returns bool.
 */
using System.Text;

namespace MellaFen.AuthorizePay
{
    delegate bool delegateCallbackFunc(StringBuilder sb, int size);
}
