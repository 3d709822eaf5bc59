/*
 * Settings store that reads and writes string values by string key.
 */
namespace Infrastructure.Config
{
    public interface ISettings
    {
        string Get(string key);
        void Set(string key, string value);
    }
}
