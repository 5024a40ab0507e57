/*
 * An internal class with no fields or members beyond an empty constructor.
 */
namespace HAPF00.Negocio
{
    internal class HAPF00NegocioXhfpt009
    {
        public HAPF00NegocioXhfpt009()
        {
        }
    }//class
}//namespace
