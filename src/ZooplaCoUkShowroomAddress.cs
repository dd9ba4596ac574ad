/*
 * The showroom address object of a user record, named after its JSON key.
 */
namespace Obsalin
{
    public class ZooplaCoUkShowroomAddress
    {
    }
}
