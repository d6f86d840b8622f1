#pragma warning disable 1591
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    using Microsoft.Threading;
    using Pelmevia.Common.Interface;
    using System.Net.Http;
    using System.Threading.Tasks;
    using System;
    using Pelmevia.Common.Class;
    using System.Collections.Generic;
    
    public partial class ItemsClient : ClientExtensions, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IItemsClient, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase
    {
        /// <summary>Get trackby values for all items.</summary>
        /// <remarks>Returns the values to populate tracking modal with the fields specified in the database. If item is not checked out, this will fail.</remarks>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue>>> GetAllItemTrackbyValuesAsync(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequest request)
        {
            // The first argument is the pending post, not its result. DecodePelmeviaResult awaits
            // it and decodes the body, so the request is already on its way before decoding
            // starts. The other three arguments are passed as they stand: the method name, which
            // matches this method, a file path and a number. If you rename or copy a method,
            // update the name string so the two stay in step.
            var result_ = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue>>(Client.PostAsync("api/ic/item/trackby", request), "GetAllItemTrackbyValuesAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 53813);
            return result_;
        }
        
        /// <summary>Get trackby values for all items.</summary>
        /// <remarks>Returns the values to populate tracking modal with the fields specified in the database. If item is not checked out, this will fail.</remarks>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        public virtual async Task<HttpResponseMessage> RawGetAllItemTrackbyValuesAsync(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequest request)
        {
            // The raw variant skips DecodePelmeviaResult and hands back the HttpResponseMessage as
            // received. Status checking and reading the body are up to the caller.
            // HttpResponseMessage is IDisposable, and the caller holds the only reference to it.
            var result_ = await Client.PostAsync("api/ic/item/trackby", request);
            return result_;
        }
        
        /// <summary>Get trackby values for all items.</summary>
        /// <remarks>Returns the values to populate tracking modal with the fields specified in the database. If item is not checked out, this will fail.</remarks>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        public virtual PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue>> GetAllItemTrackbyValues(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequest request)
        {
            // AsyncPump.Run drives the async variant to completion and blocks the calling thread
            // until it finishes. Continuations run on the pump's own loop rather than the caller's
            // synchronization context, so this wrapper does not deadlock the way blocking on the
            // task directly can. It still ties up the calling thread for the whole round trip.
            return AsyncPump.Run(async () =>
            {
                // This delegates to the typed async variant, so the blocking and async forms
                // always hit the same route and decode the same way.
                return await GetAllItemTrackbyValuesAsync(request);
            });
        }
        
        /// <summary>Get trackby values for all <see cref="ItemTypes.Checkedout"/> items.</summary>
        /// <remarks>Returns the values to populate tracking modal with the fields specified in the database. Item must be checked out, otherwise no records will be returned.</remarks>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GetItemTrackbyValuesCheckedOutAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequest request) where TT : Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue
        {
            // The route is shared with GetItemTrackbyValuesCheckedOutAsync and its raw form. TT
            // only changes the type the body is decoded into. TT must derive from
            // ItemTrackbyValue, so each element needs to fit into TT, and any members TT adds get
            // whatever the decoder gives them.
            var result_ = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.PostAsync("api/ic/item/checkedout/trackby", request), "GetItemTrackbyValuesCheckedOutAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 53856);
            return result_;
        }
        
        /// <summary>Get trackby values for all <see cref="ItemTypes.Checkedout"/> items.</summary>
        /// <remarks>Returns the values to populate tracking modal with the fields specified in the database. Item must be checked out, otherwise no records will be returned.</remarks>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        public virtual PelmeviaResult<System.Collections.Generic.List<TT>> GetItemTrackbyValuesCheckedOutAs<TT>(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequest request) where TT : Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue
        {
            // This blocks the calling thread until the generic async call completes. TT is passed
            // through unchanged.
            return AsyncPump.Run(async () =>
            {
                return await GetItemTrackbyValuesCheckedOutAsyncAs<TT>(request);
            });
        }
        
        /// <summary>Get trackby values for all <see cref="ItemTypes.Checkedout"/> items.</summary>
        /// <remarks>Returns the values to populate tracking modal with the fields specified in the database. Item must be checked out, otherwise no records will be returned.</remarks>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue>>> GetItemTrackbyValuesCheckedOutAsync(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequest request)
        {
            // The non-generic form of the checked-out call decodes into the base ItemTrackbyValue
            // type on the same route as the generic form.
            var result_ = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue>>(Client.PostAsync("api/ic/item/checkedout/trackby", request), "GetItemTrackbyValuesCheckedOutAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 53874);
            return result_;
        }
        
        /// <summary>Get trackby values for all <see cref="ItemTypes.Checkedout"/> items.</summary>
        /// <remarks>Returns the values to populate tracking modal with the fields specified in the database. Item must be checked out, otherwise no records will be returned.</remarks>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        public virtual async Task<HttpResponseMessage> RawGetItemTrackbyValuesCheckedOutAsync(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequest request)
        {
            // This returns the undecoded response for the checked-out route, and the caller owns
            // and disposes it.
            var result_ = await Client.PostAsync("api/ic/item/checkedout/trackby", request);
            return result_;
        }
        
        /// <summary>Get trackby values for all <see cref="ItemTypes.Checkedout"/> items.</summary>
        /// <remarks>Returns the values to populate tracking modal with the fields specified in the database. Item must be checked out, otherwise no records will be returned.</remarks>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        public virtual PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue>> GetItemTrackbyValuesCheckedOut(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequest request)
        {
            return AsyncPump.Run(async () =>
            {
                return await GetItemTrackbyValuesCheckedOutAsync(request);
            });
        }
        
        /// <summary>Get trackby values for all <see cref="ItemTypes.Available"/> items.</summary>
        /// <remarks>Returns the values to populate tracking modal with the fields specified in the database. Item must be available, otherwise no records will be returned.</remarks>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GetItemTrackbyValuesAvailableAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequest request) where TT : Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue
        {
            // The available-state route is shared by all four available variants, so a change to
            // the route string has to be made in each of them.
            var result_ = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.PostAsync("api/ic/item/available/trackby", request), "GetItemTrackbyValuesAvailableAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 53903);
            return result_;
        }
        
        /// <summary>Get trackby values for all <see cref="ItemTypes.Available"/> items.</summary>
        /// <remarks>Returns the values to populate tracking modal with the fields specified in the database. Item must be available, otherwise no records will be returned.</remarks>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        public virtual PelmeviaResult<System.Collections.Generic.List<TT>> GetItemTrackbyValuesAvailableAs<TT>(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequest request) where TT : Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue
        {
            return AsyncPump.Run(async () =>
            {
                return await GetItemTrackbyValuesAvailableAsyncAs<TT>(request);
            });
        }
        
        /// <summary>Get trackby values for all <see cref="ItemTypes.Available"/> items.</summary>
        /// <remarks>Returns the values to populate tracking modal with the fields specified in the database. Item must be available, otherwise no records will be returned.</remarks>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue>>> GetItemTrackbyValuesAvailableAsync(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequest request)
        {
            // The non-generic available call decodes into the base ItemTrackbyValue list.
            var result_ = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue>>(Client.PostAsync("api/ic/item/available/trackby", request), "GetItemTrackbyValuesAvailableAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 53921);
            return result_;
        }
        
        /// <summary>Get trackby values for all <see cref="ItemTypes.Available"/> items.</summary>
        /// <remarks>Returns the values to populate tracking modal with the fields specified in the database. Item must be available, otherwise no records will be returned.</remarks>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        public virtual async Task<HttpResponseMessage> RawGetItemTrackbyValuesAvailableAsync(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequest request)
        {
            var result_ = await Client.PostAsync("api/ic/item/available/trackby", request);
            return result_;
        }
        
        /// <summary>Get trackby values for all <see cref="ItemTypes.Available"/> items.</summary>
        /// <remarks>Returns the values to populate tracking modal with the fields specified in the database. Item must be available, otherwise no records will be returned.</remarks>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        public virtual PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue>> GetItemTrackbyValuesAvailable(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequest request)
        {
            return AsyncPump.Run(async () =>
            {
                return await GetItemTrackbyValuesAvailableAsync(request);
            });
        }
        
        /// <summary>Get trackby values for all <see cref="ItemTypes.Audited"/> items.</summary>
        /// <remarks>Returns the values to populate tracking modal with the fields specified in the database. Item must be audited, otherwise no records will be returned.</remarks>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GetItemTrackbyValuesAuditedAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequest request) where TT : Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue
        {
            // The audited-state route works the same way as the checked-out and available calls,
            // differing only in the path segment.
            var result_ = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.PostAsync("api/ic/item/audited/trackby", request), "GetItemTrackbyValuesAuditedAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 53950);
            return result_;
        }
        
        /// <summary>Get trackby values for all <see cref="ItemTypes.Audited"/> items.</summary>
        /// <remarks>Returns the values to populate tracking modal with the fields specified in the database. Item must be audited, otherwise no records will be returned.</remarks>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        public virtual PelmeviaResult<System.Collections.Generic.List<TT>> GetItemTrackbyValuesAuditedAs<TT>(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequest request) where TT : Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue
        {
            return AsyncPump.Run(async () =>
            {
                return await GetItemTrackbyValuesAuditedAsyncAs<TT>(request);
            });
        }
        
        /// <summary>Get trackby values for all <see cref="ItemTypes.Audited"/> items.</summary>
        /// <remarks>Returns the values to populate tracking modal with the fields specified in the database. Item must be audited, otherwise no records will be returned.</remarks>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue>>> GetItemTrackbyValuesAuditedAsync(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequest request)
        {
            var result_ = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue>>(Client.PostAsync("api/ic/item/audited/trackby", request), "GetItemTrackbyValuesAuditedAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 53968);
            return result_;
        }
        
        /// <summary>Get trackby values for all <see cref="ItemTypes.Audited"/> items.</summary>
        /// <remarks>Returns the values to populate tracking modal with the fields specified in the database. Item must be audited, otherwise no records will be returned.</remarks>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        public virtual async Task<HttpResponseMessage> RawGetItemTrackbyValuesAuditedAsync(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequest request)
        {
            var result_ = await Client.PostAsync("api/ic/item/audited/trackby", request);
            return result_;
        }
        
        /// <summary>Get trackby values for all <see cref="ItemTypes.Audited"/> items.</summary>
        /// <remarks>Returns the values to populate tracking modal with the fields specified in the database. Item must be audited, otherwise no records will be returned.</remarks>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        public virtual PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue>> GetItemTrackbyValuesAudited(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequest request)
        {
            return AsyncPump.Run(async () =>
            {
                return await GetItemTrackbyValuesAuditedAsync(request);
            });
        }
        
        /// <summary>Generates trackby values for specific asset. Improved method using IMPROVED methods.</summary>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        /// <returns>The trackby class definition list.</returns>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GetAllItemTrackbyValuesImprovedAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequestIMPROVED request) where TT : Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue
        {
            // The improved calls post ItemTrackbyRequestIMPROVED rather than ItemTrackbyRequest,
            // to routes ending in "/improved". The two request types go to separate routes and are
            // not interchangeable.
            var result_ = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.PostAsync("api/ic/item/trackby/improved", request), "GetAllItemTrackbyValuesImprovedAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 54004);
            return result_;
        }
        
        /// <summary>Generates trackby values for specific asset. Improved method using IMPROVED methods.</summary>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        /// <returns>The trackby class definition list.</returns>
        public virtual PelmeviaResult<System.Collections.Generic.List<TT>> GetAllItemTrackbyValuesImprovedAs<TT>(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequestIMPROVED request) where TT : Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue
        {
            return AsyncPump.Run(async () =>
            {
                return await GetAllItemTrackbyValuesImprovedAsyncAs<TT>(request);
            });
        }
        
        /// <summary>Generates trackby values for specific asset. Improved method using IMPROVED methods.</summary>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        /// <returns>The trackby class definition list.</returns>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue>>> GetAllItemTrackbyValuesImprovedAsync(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequestIMPROVED request)
        {
            // The non-generic improved call decodes into the same ItemTrackbyValue element type as
            // the basic calls; only the request type and the route differ.
            var result_ = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue>>(Client.PostAsync("api/ic/item/trackby/improved", request), "GetAllItemTrackbyValuesImprovedAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 54036);
            return result_;
        }
        
        /// <summary>Generates trackby values for specific asset. Improved method using IMPROVED methods.</summary>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        /// <returns>The trackby class definition list.</returns>
        public virtual async Task<HttpResponseMessage> RawGetAllItemTrackbyValuesImprovedAsync(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequestIMPROVED request)
        {
            var result_ = await Client.PostAsync("api/ic/item/trackby/improved", request);
            return result_;
        }
        
        /// <summary>Generates trackby values for specific asset. Improved method using IMPROVED methods.</summary>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        /// <returns>The trackby class definition list.</returns>
        public virtual PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue>> GetAllItemTrackbyValuesImproved(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequestIMPROVED request)
        {
            return AsyncPump.Run(async () =>
            {
                return await GetAllItemTrackbyValuesImprovedAsync(request);
            });
        }
        
        /// <summary>Generates trackby values for specific asset. Improved method using IMPROVED methods.</summary>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        /// <returns>The trackby class definition list.</returns>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GetItemTrackbyValuesCheckedOutImprovedAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequestIMPROVED request) where TT : Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue
        {
            // The improved checked-out route is used by its generic, typed, raw and blocking
            // variants alike.
            var result_ = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.PostAsync("api/ic/item/checkedout/trackby/improved", request), "GetItemTrackbyValuesCheckedOutImprovedAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 54079);
            return result_;
        }
        
        /// <summary>Generates trackby values for specific asset. Improved method using IMPROVED methods.</summary>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        /// <returns>The trackby class definition list.</returns>
        public virtual PelmeviaResult<System.Collections.Generic.List<TT>> GetItemTrackbyValuesCheckedOutImprovedAs<TT>(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequestIMPROVED request) where TT : Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue
        {
            return AsyncPump.Run(async () =>
            {
                return await GetItemTrackbyValuesCheckedOutImprovedAsyncAs<TT>(request);
            });
        }
        
        /// <summary>Generates trackby values for specific asset. Improved method using IMPROVED methods.</summary>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        /// <returns>The trackby class definition list.</returns>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue>>> GetItemTrackbyValuesCheckedOutImprovedAsync(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequestIMPROVED request)
        {
            var result_ = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue>>(Client.PostAsync("api/ic/item/checkedout/trackby/improved", request), "GetItemTrackbyValuesCheckedOutImprovedAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 54097);
            return result_;
        }
        
        /// <summary>Generates trackby values for specific asset. Improved method using IMPROVED methods.</summary>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        /// <returns>The trackby class definition list.</returns>
        public virtual async Task<HttpResponseMessage> RawGetItemTrackbyValuesCheckedOutImprovedAsync(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequestIMPROVED request)
        {
            var result_ = await Client.PostAsync("api/ic/item/checkedout/trackby/improved", request);
            return result_;
        }
        
        /// <summary>Generates trackby values for specific asset. Improved method using IMPROVED methods.</summary>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        /// <returns>The trackby class definition list.</returns>
        public virtual PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue>> GetItemTrackbyValuesCheckedOutImproved(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequestIMPROVED request)
        {
            return AsyncPump.Run(async () =>
            {
                return await GetItemTrackbyValuesCheckedOutImprovedAsync(request);
            });
        }
        
        /// <summary>Generates trackby values for specific asset. Improved method using IMPROVED methods.</summary>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        /// <returns>The trackby class definition list.</returns>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GetItemTrackbyValuesAvailableImprovedAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequestIMPROVED request) where TT : Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue
        {
            // The improved available route is used the same way. The improved set has no audited
            // call, so audited values are only reached through the basic request type.
            var result_ = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.PostAsync("api/ic/item/available/trackby/improved", request), "GetItemTrackbyValuesAvailableImprovedAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 54126);
            return result_;
        }
        
        /// <summary>Generates trackby values for specific asset. Improved method using IMPROVED methods.</summary>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        /// <returns>The trackby class definition list.</returns>
        public virtual PelmeviaResult<System.Collections.Generic.List<TT>> GetItemTrackbyValuesAvailableImprovedAs<TT>(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequestIMPROVED request) where TT : Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue
        {
            return AsyncPump.Run(async () =>
            {
                return await GetItemTrackbyValuesAvailableImprovedAsyncAs<TT>(request);
            });
        }
        
        /// <summary>Generates trackby values for specific asset. Improved method using IMPROVED methods.</summary>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        /// <returns>The trackby class definition list.</returns>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue>>> GetItemTrackbyValuesAvailableImprovedAsync(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequestIMPROVED request)
        {
            var result_ = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue>>(Client.PostAsync("api/ic/item/available/trackby/improved", request), "GetItemTrackbyValuesAvailableImprovedAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 54144);
            return result_;
        }
        
        /// <summary>Generates trackby values for specific asset. Improved method using IMPROVED methods.</summary>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        /// <returns>The trackby class definition list.</returns>
        public virtual async Task<HttpResponseMessage> RawGetItemTrackbyValuesAvailableImprovedAsync(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequestIMPROVED request)
        {
            var result_ = await Client.PostAsync("api/ic/item/available/trackby/improved", request);
            return result_;
        }
        
        /// <summary>Generates trackby values for specific asset. Improved method using IMPROVED methods.</summary>
        /// <param name="request">The necessary request to generate a trackby dropdown.</param>
        /// <returns>The trackby class definition list.</returns>
        public virtual PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.IC.ItemTrackbyValue>> GetItemTrackbyValuesAvailableImproved(Pelmevia.MobileAsset.DTO.IC.ItemTrackbyRequestIMPROVED request)
        {
            return AsyncPump.Run(async () =>
            {
                return await GetItemTrackbyValuesAvailableImprovedAsync(request);
            });
        }
        
        /// <summary>Get many <see cref="ItemCheckinSearchModel"/> with <see cref="ItemTypes.Checkedout"/> type.</summary>
        /// <remarks>Will perform an <see cref="List{ItemCheckinSearchModel}"/> with the values from each of the <see cref="ItemIds"/>. If an item is not checked out, this will fail.</remarks>
        /// <param name="assetId">The assetId from which to return assets.</param>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GetManyCheckedOutItemsByIdAsyncAs<TT>(int[] assetId) where TT : Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel
        {
            // The int array is posted as the request body itself, not wrapped in a model. A null
            // or empty array is sent as is, and how the server answers that is up to the server.
            // TT must derive from ItemCheckinSearchModel.
            var result_ = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.PostAsync("api/ic/item/getmanycheckedoutitemsbyid", assetId), "GetManyCheckedOutItemsByIdAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 54173);
            return result_;
        }
        
        /// <summary>Get many <see cref="ItemCheckinSearchModel"/> with <see cref="ItemTypes.Checkedout"/> type.</summary>
        /// <remarks>Will perform an <see cref="List{ItemCheckinSearchModel}"/> with the values from each of the <see cref="ItemIds"/>. If an item is not checked out, this will fail.</remarks>
        /// <param name="assetId">The assetId from which to return assets.</param>
        public virtual PelmeviaResult<System.Collections.Generic.List<TT>> GetManyCheckedOutItemsByIdAs<TT>(int[] assetId) where TT : Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel
        {
            return AsyncPump.Run(async () =>
            {
                return await GetManyCheckedOutItemsByIdAsyncAs<TT>(assetId);
            });
        }
        
        /// <summary>Get many <see cref="ItemCheckinSearchModel"/> with <see cref="ItemTypes.Checkedout"/> type.</summary>
        /// <remarks>Will perform an <see cref="List{ItemCheckinSearchModel}"/> with the values from each of the <see cref="ItemIds"/>. If an item is not checked out, this will fail.</remarks>
        /// <param name="assetId">The assetId from which to return assets.</param>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel>>> GetManyCheckedOutItemsByIdAsync(int[] assetId)
        {
            // This call uses the same route as the generic form and decodes into the base
            // ItemCheckinSearchModel list.
            var result_ = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel>>(Client.PostAsync("api/ic/item/getmanycheckedoutitemsbyid", assetId), "GetManyCheckedOutItemsByIdAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 54191);
            return result_;
        }
        
        /// <summary>Get many <see cref="ItemCheckinSearchModel"/> with <see cref="ItemTypes.Checkedout"/> type.</summary>
        /// <remarks>Will perform an <see cref="List{ItemCheckinSearchModel}"/> with the values from each of the <see cref="ItemIds"/>. If an item is not checked out, this will fail.</remarks>
        /// <param name="assetId">The assetId from which to return assets.</param>
        public virtual async Task<HttpResponseMessage> RawGetManyCheckedOutItemsByIdAsync(int[] assetId)
        {
            // This returns the undecoded response for the by-id route, and the caller owns and
            // disposes it.
            var result_ = await Client.PostAsync("api/ic/item/getmanycheckedoutitemsbyid", assetId);
            return result_;
        }
        
        /// <summary>Get many <see cref="ItemCheckinSearchModel"/> with <see cref="ItemTypes.Checkedout"/> type.</summary>
        /// <remarks>Will perform an <see cref="List{ItemCheckinSearchModel}"/> with the values from each of the <see cref="ItemIds"/>. If an item is not checked out, this will fail.</remarks>
        /// <param name="assetId">The assetId from which to return assets.</param>
        public virtual PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel>> GetManyCheckedOutItemsById(int[] assetId)
        {
            return AsyncPump.Run(async () =>
            {
                return await GetManyCheckedOutItemsByIdAsync(assetId);
            });
        }
        
        /// <summary>Get many items who have ItemState == Checkedout, within the set range provided by <see cref="ItemQueryListRequestModel"/></summary>
        /// <param name="request">The required request model to perform a list search</param>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GetManyCheckedOutItemsAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.ItemQueryListRequestModel request) where TT : Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel
        {
            // The range and search values travel inside ItemQueryListRequestModel, so paging is
            // set by the request, not by this client.
            var result_ = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.PostAsync("api/ic/item/getmanycheckedoutitems", request), "GetManyCheckedOutItemsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 54220);
            return result_;
        }
        
        /// <summary>Get many items who have ItemState == Checkedout, within the set range provided by <see cref="ItemQueryListRequestModel"/></summary>
        /// <param name="request">The required request model to perform a list search</param>
        public virtual PelmeviaResult<System.Collections.Generic.List<TT>> GetManyCheckedOutItemsAs<TT>(Pelmevia.MobileAsset.DTO.IC.ItemQueryListRequestModel request) where TT : Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel
        {
            return AsyncPump.Run(async () =>
            {
                return await GetManyCheckedOutItemsAsyncAs<TT>(request);
            });
        }
        
        /// <summary>Get many items who have ItemState == Checkedout, within the set range provided by <see cref="ItemQueryListRequestModel"/></summary>
        /// <param name="request">The required request model to perform a list search</param>
        public virtual async Task<PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel>>> GetManyCheckedOutItemsAsync(Pelmevia.MobileAsset.DTO.IC.ItemQueryListRequestModel request)
        {
            // The non-generic range search decodes into the base ItemCheckinSearchModel list on
            // the same route as the generic form.
            var result_ = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel>>(Client.PostAsync("api/ic/item/getmanycheckedoutitems", request), "GetManyCheckedOutItemsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 54238);
            return result_;
        }
        
        /// <summary>Get many items who have ItemState == Checkedout, within the set range provided by <see cref="ItemQueryListRequestModel"/></summary>
        /// <param name="request">The required request model to perform a list search</param>
        public virtual async Task<HttpResponseMessage> RawGetManyCheckedOutItemsAsync(Pelmevia.MobileAsset.DTO.IC.ItemQueryListRequestModel request)
        {
            // This returns the undecoded response for the range search route, and the caller owns
            // and disposes it.
            var result_ = await Client.PostAsync("api/ic/item/getmanycheckedoutitems", request);
            return result_;
        }
        
        /// <summary>Get many items who have ItemState == Checkedout, within the set range provided by <see cref="ItemQueryListRequestModel"/></summary>
        /// <param name="request">The required request model to perform a list search</param>
        public virtual PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel>> GetManyCheckedOutItems(Pelmevia.MobileAsset.DTO.IC.ItemQueryListRequestModel request)
        {
            return AsyncPump.Run(async () =>
            {
                return await GetManyCheckedOutItemsAsync(request);
            });
        }
        
        /// <summary>
        /// Explicit interface members like this one expose the base class members through
        /// IClientBase without adding them to ItemsClient's own public surface. Callers only reach
        /// them through an IClientBase reference.
        /// </summary>
        IPelmeviaHttpClient Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Client
        {
            get { return base.Client; }
        }
        
        IPelmeviaLogging Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Log
        {
            get { return base.Log; }
        }
        
        HttpResponseMessage Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Response
        {
            get { return base.Response; }
        }
        
        /// <summary>
        /// This passes the list straight to the base implementation. Whatever that does with a null
        /// or empty list applies here unchanged.
        /// </summary>
        string Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.ExtractMessages(System.Collections.Generic.List<WtResult> Messages)
        {
            return base.ExtractMessages(Messages);
        }
    }
}
