namespace IxvaTo.PlugIn
{
    /// <summary>
    /// This enum is used to specify the transaction: 
    /// TransactionType.Sale, 
    /// TransactionType.CashBackSale,
    /// TransactionType.CashFromPos, 
    /// TransactionType.Preauthorization, 
    /// TransactionType.PreauthorizationCompletion, 
    /// TransactionType.CreditTransaction, 
    /// TransactionType.CardVerification, 
    /// TransactionType.IncreasePreauthorization, 
    /// TransactionType.ReducePreauthorization
    /// </summary>
    public enum TransactionType
    {
        /// <summary>
        /// A simple sale transaction.
        /// </summary>
        Sale,       
        /// <summary>
        /// A sale where, the customer obtains some cash from you.
        /// </summary>
        CashBackSale,   
        /// <summary>
        /// For cases where the customer does not have cash and doesn't want to use a
        /// POS terminal. The POS may or may not have dial capabilities. in case is has 
        /// it , it will dial to the network, if not it will return an approval amount 
        /// to the POS.
        /// </summary>
        CashFromPos,   
        /// <summary>
        /// A transaction that only reserves the amount on the cardholder's credit card, but does
        /// not charge the credit card until it is completed.
        /// </summary>
        Preauthorization,  
        /// <summary>
        /// Used to complete a credit card purchase over an amount that was previously reserved
        /// by a preauthorization transaction.
        /// </summary>
        PreauthorizationCompletion,  
        /// <summary>
        /// Used when you need to refund a card back to the cardholder.
        /// </summary>
        CreditTransaction,  
        /// <summary>
        /// Used to verify that the cardholder’s credit card is valid.
        /// </summary>
        CardVerification,   
        /// <summary>
        /// Used to increase a previously made preauthorization amount.
        /// </summary>
        IncreasePreauthorization,  
        /// <summary>
        /// Used to reduce a previously made preauthorization amount.
        /// </summary>
        ReducePreauthorization,    
    }
}
