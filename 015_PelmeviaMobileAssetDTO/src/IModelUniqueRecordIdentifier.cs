namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Enables services to identify the request from the response.  This is useful for identifying errors within batch services
    /// and for external clients that fire off multiple asynchronous requests.  Each service that supports this should include a "UniqueRecordIdentifier"
    /// property in the request and a "UniqueRecordIdentifierClone" for the response.  The "GetExceptionResponse" method in the 'ServiceBaseConcurrent',
    /// which is further implemented in the 'ServiceComplexBase', should handle cloning the property.  See BatchUploadPlannedScheduledWorkerService.Put
    /// for an example.
    /// </summary>
    public interface IModelUniqueRecordIdentifier
    {
        /// <summary>
        /// Manual Sql based service for external client to track response.  
        /// Required for all Batch services, but available to all DTO services that subclass from ServiceComplexBase.  
        /// Also available to subclass in ServiceBase or ServiceBaseConcurrent as long as the 'UniqueRecordIdentifierClone'
        /// object property is provided.
        /// </summary>
        string UniqueRecordIdentifier { get; set; }
    }
}
