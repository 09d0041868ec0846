/*
 * A balance that talks to no device: every read returns a new default Balance.
 */
namespace MellaFen.BalanceFrom
{
    public class None:BalanceBaseNew
    {
        public override Balance GetBalanceInfo()
        {
            return new Balance();
        }
        public override string GetName()
        {
            return "None";
        }
    }
}
