namespace Pelmevia.MobileAsset.DTO.Transactions
{
    /// <summary>
    /// A property of the transaction service request object to instruct Ini.ProcessSnTransaction to set the transaction tb_record_source for Ini.ProcessSnTransaction.  
    /// We could have made the service method always TransactionRecordSource = serviceCall but decided it is more beneficial to provide the
    /// external client with control and/or visibility.
    /// </summary>
    public interface ITransactionRecordSource
    {
        /// <summary>
        /// The record source stored on the transaction.
        /// </summary>
        string TransactionRecordSource { get; set; }
    }
}
