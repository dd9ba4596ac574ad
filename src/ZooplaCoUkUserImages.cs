/*
 * One image entry of a user record, named after its JSON key.
 */
namespace Obsalin
{
    public class ZooplaCoUkUserImages
    {
    }
}
