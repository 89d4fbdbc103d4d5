/*
 * Declares an empty RiepilogoRuoli class with only a parameterless constructor.
 */
namespace DataEntityThier
{
    class RiepilogoRuoli
    {


        public RiepilogoRuoli() { }
      

    }
}
