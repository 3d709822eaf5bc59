/*
 * Looks up a long number for the given SerialNum.
 */
namespace Infrastructure.Utils
{
    public interface ISerialNumRetriever
    {
        long Retrieve(SerialNum serialNum);
    }
}
