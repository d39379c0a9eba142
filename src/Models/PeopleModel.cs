/*
 * Declares an empty class that holds no data and defines no behavior.
 */
namespace BraraNia.Models
{
    public class PeopleModel
    {

    }
}
