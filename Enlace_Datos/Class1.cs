/*
 * Declares an empty public class with no members.
 */
namespace Enlace_Datos
{
    public class Class1
    {
    }
}
