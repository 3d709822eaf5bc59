/*
 * Empty contract for a GSXRestAPI to-do repository; it declares no members.
 */
using TALTARIA.Models.Business;

namespace TALTARIA.IRepositories.GSXRestAPI
{
    public interface IGSXRestAPI_ToDoRepository
    {

    }
}
