/*
 * Enumerations for building queries: how criteria combine (And/Or), per-criterion comparison
 * operators, and the join kind, with None meaning no join.
 */
using System.ServiceModel;

namespace Infrastructure.Querying
{
    public enum QueryOperator
    {
        And,
        Or
    }

    public enum CriteriaOperator
    {
        Eq, EqProperty,
        Lt, Le,
        Ge, Gt, GtProperty,
        Like, NotLike, LikeLeft, LikeRight,
        Between,
        In, NotIn,
        InSub,
        NotEq, IsNull, IsNotNull,
        NotEqProperty
    }

    public enum QJoinType
    {
        LeftOuterJoin, RightOuterJoin, InnerJoin, FullJoin, None
    }
}
