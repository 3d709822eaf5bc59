/*
 * Pairs the DataSource result sequence with an int TotalRows, with no serialization attributes on
 * either.
 */
using System.Collections.Generic;
namespace TALTARIA.IServices
{
    public class DataResponse<DTO>
    {
        public IEnumerable<DTO> DataSource;
        public int TotalRows { get; set; }
    }
}
