/*
 * Card-terminal plug-in contract: send a typed payment transaction or show configuration.
 */
namespace IxvaTo.PlugIn
{
    public interface ITerminal
    {
        bool SendTransaction(TransactionType type, decimal amount, decimal cashback, decimal tip, string currenc, bool canSkip);
        void ShowConfig();
    }
}
