/*
 * Generic holders pairing Left and Right values, with a subclass adding a third value, Other.
 */
namespace Pelmevia.MobileAsset.Model
{
    public class JoinSet<T1, T2>
    {
        public T1 Left { get; set; }
        public T2 Right { get; set; }
    }
    public class JoinSet<T1, T2, T3> : JoinSet<T1, T2>
    {
        public T3 Other { get; set; }
    }
}
