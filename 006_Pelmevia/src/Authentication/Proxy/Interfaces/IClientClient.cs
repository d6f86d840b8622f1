/*
 * Declares a proxy client for managing Client records from Pelmevia.Authentication.Proxy.Models.
 * It can read all records or one by string Id, add, edit and delete records, and make a
 * no-argument validate call.
 */
using Pelmevia.Common.Class;
using Pelmevia.Authentication.Proxy.Models;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Pelmevia.Authentication.Proxy.Interfaces
{
    /// <summary>
    /// Pelmevia.Authentication.Proxy Reference Interface for ClientController
    /// </summary>
    public interface IClientClient : IClientBase
    {
        /// <summary>
        /// Reads come in both generic and base-typed forms, but the write methods below return only
        /// the raw HttpResponseMessage.
        /// </summary>
        Task<List<T>> GetAllAsyncAs<T>() where T : Client;
        List<T> GetAllAs<T>() where T : Client;
        Task<List<Client>> GetAllAsync();
        List<Client> GetAll();
        Task<T> GetAsyncAs<T>(String Id) where T : Client;
        T GetAs<T>(String Id) where T : Client;
        Task<Client> GetAsync(String Id);
        Client Get(String Id);
        Task<HttpResponseMessage> AddAsync(Client model);
        HttpResponseMessage Add(Client model);
        /// <summary>
        /// Edit carries the Id separately from the Client body.
        /// </summary>
        Task<HttpResponseMessage> EditAsync(String Id, Client model);
        HttpResponseMessage Edit(String Id, Client model);
        Task<HttpResponseMessage> DeleteAsync(String Id);
        HttpResponseMessage Delete(String Id);
        Task<HttpResponseMessage> PostValidateAsync();
        HttpResponseMessage PostValidate();
    }
}
