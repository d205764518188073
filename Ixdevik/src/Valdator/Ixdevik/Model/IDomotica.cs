/*
 * An Adres string together with a DomoticaFunctie value, both readable and settable.
 */
using Valdator.Globalization;
namespace Valdator.Ixdevik.Model;

public interface IDomotica
{
    string Adres { get; set; }
    
    DomoticaFunctie DomoticaFunctie { get; set; }
}
