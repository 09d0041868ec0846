namespace PayServer
{
    public class Open
    {
        private readonly Orders _orders;

        public Open(Orders orders)
        {
            _orders = orders;
        }

        public string Handle(Request r)
        {
            return null;
        }
    }
}
