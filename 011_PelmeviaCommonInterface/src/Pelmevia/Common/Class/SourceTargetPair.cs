/*
 * Pairs a source with a target and hashes both together.
 */
namespace Pelmevia.Common.Class
{
    public class SourceTargetPair<TSource, TTarget>
    {
        public virtual TSource Source { get; set; }

        public virtual TTarget Target { get; set; }

        public override int GetHashCode()
        {
            int sOfHash = Source != null ? Source.GetHashCode() : 0;
            int tOfHash = Target != null ? Target.GetHashCode() : 0;
            // A null side counts as 0. For example, source hash 4 and target hash 6 give 4 | (6 >>
            // 1) = 7.
            int fullHash = sOfHash | ( tOfHash >> 1 );
            return fullHash;
        } // GetHashCode
    }
}
