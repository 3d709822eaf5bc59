/*
 * Supplies an equality comparer for RankInfo that treats two values as equal when their Prefix
 * matches and hashes each value through its ToString text.
 */
using TALTARIA.IServices.DTO.BaseData;

using System.Collections.Generic;


namespace TALTARIA.Business
{
    public class Comparint : IEqualityComparer<RankInfo>
    {
        public bool Equals(RankInfo x, RankInfo y)
        {
            if (x == null && y == null)

                return false;

            return x.Prefix == y.Prefix;

        }


        public int GetHashCode(RankInfo obj)
        {
            return obj.ToString().GetHashCode();
        }
    }
}
