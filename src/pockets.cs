/*
 * Declares an empty class whose only member is a parameterless constructor that does nothing.
 */
namespace CYVELIN
{
    class pockets
    {
        public pockets()
        {
        }
    }
}
