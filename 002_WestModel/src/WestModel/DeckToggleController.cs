/*
 * Counts open pool controllers; the count starts at zero and only grows.
 */
namespace WestModel
{
    public class DeckToggleController
    {
        public DeckToggleController()
        {
        }

        public int OpenPoolControllers { get; private set; }

        public void AddOpenPoolController()
        {
            OpenPoolControllers++;
        }
    }
}
