/*
 * Adds a single lookup by serial number string to the generic repository contracts.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    public interface IFileUploadRepository : IRepository<FileUpload, int>, IRepositoryExtra<FileUpload, int>
    {
        FileUpload FindBySerialNo(string serialNo);
    }
}
