/*
 * Declares an empty internal class with no members or behaviour.
 */
using Newtonsoft.Json;

using System.Web;


namespace FendaTec
{
    class Class_chang_Curr
    {
    }
}
