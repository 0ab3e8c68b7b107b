/*
 * Declares an empty class that holds no state and has only a default constructor.
 */
namespace IxvaTo.MelriNia {
    class CRachunek {
        public CRachunek() {
        }
    }
}
