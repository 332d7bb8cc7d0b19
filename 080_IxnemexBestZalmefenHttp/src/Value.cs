/*
 * Plain data holder pairing a numeric id with a name and a string value.
 */
namespace Ixnemex.Best.Zalmefen.Http
{
    public class Value
    {
        public int id { get; set; }

        public string name { get; set; }

        public string value { get; set; }

    }
}
