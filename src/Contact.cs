/*
 * Declares an empty public class Contact that has no members.
 */
namespace MIRITRO
{
    public class Contact
    {
    }
}
