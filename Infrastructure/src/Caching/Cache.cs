/*
 * Holds one process-wide ICache in a static field: call Init once at startup, after which GetCache
 * returns that instance, or null before Init.
 */
namespace Infrastructure.Caching
{
    public class CacheFactory
    {
        static ICache _cache;

        public static void Init(ICache cache)
        {
            _cache = cache;
        }

        public static ICache GetCache()
        {
            return _cache;
        }
    }

    /// <summary>
    /// 缓存的抽象接口
    /// </summary>
    public interface ICache
    {
        object Get(string key);
        bool Set(string key, object value);
        bool Delete(string key);
        bool Clear();
    }
}
