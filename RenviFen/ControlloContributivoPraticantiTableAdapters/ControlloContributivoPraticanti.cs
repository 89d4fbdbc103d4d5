/*
 * Declares an empty public class with only a no-op parameterless constructor.
 */
namespace RenviFen.ControlloContributivoPraticantiTableAdapters {
    
    
    public class ControlloContributivoPraticanti {
        public ControlloContributivoPraticanti() {
        }
    }
}
