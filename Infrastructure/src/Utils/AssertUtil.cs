/*
 * Guard helpers that throw a WCF FaultException carrying the given message when a check fails, and
 * otherwise return without effect.
 */
using System.ServiceModel;

namespace Infrastructure.Utils
{
    public sealed class AssertUtil
    {
        /// <summary>
        /// The private constructor stops instantiation, so the class is used only through its
        /// static methods.
        /// </summary>
        private AssertUtil() { }

        public static void NotNull(object obj, string message)
        {
            if (obj == null)
            {
                throw new FaultException(message);
                
            }
        }
        public static void IsTrue(bool expression, string message)
        {
            if(!expression)
            {
                throw new FaultException(message);
            }
        }
        public static void IsTrue(bool expression)
        {
            // Supplies a fixed default message when the caller gives none.
            IsTrue(expression, "判断失败，表达式必须为真！");
        }
        /// <summary>
        /// This behaves exactly like IsTrue(expression, message). Only the name differs, for checks
        /// of object state rather than arguments.
        /// </summary>
        public static void State(bool expression, string message)
        {
            if (!expression)
            {
                throw new FaultException(message);
            }
        }
    }
}
