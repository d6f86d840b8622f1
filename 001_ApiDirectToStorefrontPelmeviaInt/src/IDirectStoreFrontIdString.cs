namespace ApiDirectToStorefront.Pelmevia.Integration
{
    public interface IDirectStoreFrontIdString
    {

        /// <summary>
        /// Gives the storefront's own id for this record.
        /// </summary>
        string GetStoreFrontEntityId();

        string admin_graphql_api_id { get; set; }

        /// <summary>
        /// Kept as text because large numeric ids in JSON can lose precision.
        /// </summary>
        string id_string__ { get; set; }// shopify big numbers in JSON cause issues, so use id as string, so far only Order

    }
}
