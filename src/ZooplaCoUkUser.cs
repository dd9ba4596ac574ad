/*
 * Wraps one user record in the response's top-level data property.
 */
namespace Obsalin
{
    public class ZooplaCoUkUser
    {
        public ZooplaCoUkUserData data { get; set; }
    }
}
