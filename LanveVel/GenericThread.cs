/*
 * Declares GenericThread, an empty class with no members at all.
 */
namespace LanveVel
{
    public class GenericThread
    {
    }
}
