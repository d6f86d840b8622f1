using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Defines proxying client for the MA Site Roles controller. Note, this is different than the existing TOpen deployments
    ///  where the roles controller is a generic definition. For MA, the Roles Controller will manage roles and return basic role
    ///  information. To fetch the privileges from the VPA routes we'll use an entirely different controller
    /// </summary>
    public interface IRolesClient : IClientBase, IDisposable
    {
        /// <summary>
        /// Asynchronously gets a list of Roles user is assigned to in DTOs of derivation TT
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : RoleListModel;

        /// <summary>
        /// Synchronously gets a list of Roles user is assigned to in DTOs of derivation TT
        /// </summary>
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : RoleListModel;

        /// <summary>
        /// Asynchronously gets a list of Roles user is assigned to in DTOs of derivation TT
        /// </summary>
        Task<PelmeviaResult<List<RoleListModel>>> GetAsync();

        /// <summary>
        /// Synchronously gets a list of Roles user is assigned to in DTOs of derivation TT
        /// </summary>
        PelmeviaResult<List<RoleListModel>> Get();

        /// <summary>
        /// Asynchronously gets a Role as a specific DTO derivative
        /// </summary>
        Task<PelmeviaResult<TT>> GetAsyncAs<TT>(int id) where TT : RoleModel;

        /// <summary>
        /// Synchronously gets a Role as a specific DTO derivative
        /// </summary>
        PelmeviaResult<TT> GetAs<TT>(int id) where TT : RoleModel;

        /// <summary>
        /// Asynchronously gets a Role
        /// </summary>
        Task<PelmeviaResult<RoleModel>> GetAsync(int id);

        /// <summary>
        /// Synchronously gets a Role
        /// </summary>
        PelmeviaResult<RoleModel> Get(int id);

        /// <summary>
        /// Asynchronously Duplicates a Role to a new role entity
        /// </summary>
        Task<PelmeviaResult<TT>> DuplicateRoleAsyncAs<TT>(int id) where TT : RoleModel;

        /// <summary>
        /// Synchronously Duplicates a Role to a new role entity
        /// </summary>
        PelmeviaResult<TT> DuplicateRoleAs<TT>(int id) where TT : RoleModel;

        /// <summary>
        /// Asynchronously Duplicates a Role to a new role entity
        /// </summary>
        Task<PelmeviaResult<RoleModel>> DuplicateRoleAsync(int id);

        /// <summary>
        /// Synchronously Duplicates a Role to a new role entity
        /// </summary>
        PelmeviaResult<RoleModel> DuplicateRole(int id);

        /// <summary>
        /// Asynchronously gets a list of Roles user is assigned to in DTOs of derivation TT
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetRolesAsyncAs<TT>() where TT : RoleListModel;

        /// <summary>
        /// Synchronously gets a list of Roles user is assigned to in DTOs of derivation TT
        /// </summary>
        PelmeviaResult<List<TT>> GetRolesAs<TT>() where TT : RoleListModel;

        /// <summary>
        /// Asynchronously gets a list of Roles user is assigned to in DTOs of derivation TT
        /// </summary>
        Task<PelmeviaResult<List<RoleListModel>>> GetRolesAsync();

        /// <summary>
        /// Synchronously gets a list of Roles user is assigned to in DTOs of derivation TT
        /// </summary>
        PelmeviaResult<List<RoleListModel>> GetRoles();

        /// <summary>
        /// Asynchronously gets a list of Roles user is assigned to in DTOs of derivation TT
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetRolesAsyncAs<TT>(string val) where TT : RoleListModel;

        /// <summary>
        /// Synchronously gets a list of Roles user is assigned to in DTOs of derivation TT
        /// </summary>
        PelmeviaResult<List<TT>> GetRolesAs<TT>(string val) where TT : RoleListModel;

        /// <summary>
        /// Asynchronously gets a list of Roles user is assigned to in DTOs of derivation TT
        /// </summary>
        Task<PelmeviaResult<List<RoleListModel>>> GetRolesAsync(string val);

        /// <summary>
        /// Synchronously gets a list of Roles user is assigned to in DTOs of derivation TT
        /// </summary>
        PelmeviaResult<List<RoleListModel>> GetRoles(string val);

        /// <summary>
        /// Asynchronously gets a list of roles via the server grid filtering
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetRolesUsingServerSideFilterAsyncAs<TT>(GridRequestModel model) where TT : RoleListModel;

        /// <summary>
        /// Synchronously gets a list of roles via the server grid filtering
        /// </summary>
        PelmeviaResult<List<TT>> GetRolesUsingServerSideFilterAs<TT>(GridRequestModel model) where TT : RoleListModel;

        /// <summary>
        /// Asynchronously gets a list of roles via the server grid filtering
        /// </summary>
        Task<PelmeviaResult<List<RoleListModel>>> GetRolesUsingServerSideFilterAsync(GridRequestModel model);

        /// <summary>
        /// Synchronously gets a list of roles via the server grid filtering
        /// </summary>
        PelmeviaResult<List<RoleListModel>> GetRolesUsingServerSideFilter(GridRequestModel model);

        /// <summary>
        /// Asynchronously posts a new role entity
        /// </summary>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(RoleModel model) where TT : RoleModel;

        /// <summary>
        /// Synchronously posts a new role entity
        /// </summary>
        PelmeviaResult<TT> PostAs<TT>(RoleModel model) where TT : RoleModel;

        /// <summary>
        /// Asynchronously posts a new role entity
        /// </summary>
        Task<PelmeviaResult<RoleModel>> PostAsync(RoleModel model);

        /// <summary>
        /// Synchronously posts a new role entity
        /// </summary>
        PelmeviaResult<RoleModel> Post(RoleModel model);

        /// <summary>
        /// Asynchronously updates an role
        /// </summary>
        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(RoleModel model) where TT : RoleModel;

        /// <summary>
        /// Synchronously updates an role
        /// </summary>
        PelmeviaResult<TT> PutAs<TT>(RoleModel model) where TT : RoleModel;

        /// <summary>
        /// Asynchronously updates an role
        /// </summary>
        Task<PelmeviaResult<RoleModel>> PutAsync(RoleModel model);

        /// <summary>
        /// Synchronously updates an role
        /// </summary>
        PelmeviaResult<RoleModel> Put(RoleModel model);

        /// <summary>
        /// Asynchronously deletes an role
        /// </summary>
        Task<PelmeviaResult<int>> DeleteAsync(int[] ids);

        /// <summary>
        /// Synchronously deletes an role
        /// </summary>
        PelmeviaResult<int> Delete(int[] ids);

        /// <summary>
        /// Asynchronously returns a list of form privileges which is useful for user preferences where we allow defaults for form
        ///  privileges to generate. It returns a collection of type <typeparamref name="TT"/> deriving from <see cref="FormPrivilegeModel"/>
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetPrivilegesAsyncAs<TT>() where TT : FormPrivilegeModel;

        /// <summary>
        /// Synchronously returns a list of form privileges which is useful for user preferences where we allow defaults for form
        ///  privileges to generate. It returns a collection of type <typeparamref name="TT"/> deriving from <see cref="FormPrivilegeModel"/>
        /// </summary>
        PelmeviaResult<List<TT>> GetPrivilegesAs<TT>() where TT : FormPrivilegeModel;

        /// <summary>
        /// Asynchronously returns a list of form privileges which is useful for user preferences where we allow defaults for form
        ///  privileges to generate. It returns a collection of type <see cref="FormPrivilegeModel"/>
        /// </summary>
        Task<PelmeviaResult<List<FormPrivilegeModel>>> GetPrivilegesAsync();

        /// <summary>
        /// Synchronously returns a list of form privileges which is useful for user preferences where we allow defaults for form
        ///  privileges to generate. It returns a collection of type <see cref="FormPrivilegeModel"/>
        /// </summary>
        PelmeviaResult<List<FormPrivilegeModel>> GetPrivileges();        
        
        /// <summary>
        /// Asynchronously returns a list of associated sites via the server grid filtering on an role
        /// </summary>
        Task<PelmeviaResult<TT>> ServerSideAssiciatedSitesAsyncAs<TT>(int idRole, GridRequestModel request) where TT : GridFilterResultModel;

        /// <summary>
        /// Synchronously returns a list of associated sites via the server grid filtering on an role
        /// </summary>
        PelmeviaResult<TT> ServerSideAssiciatedSitesAs<TT>(int idRole, GridRequestModel request) where TT : GridFilterResultModel;

        /// <summary>
        /// Asynchronously returns a list of associated sites via the server grid filtering on an role
        /// </summary>
        Task<PelmeviaResult<GridFilterResultModel>> ServerSideAssiciatedSitesAsync(int idRole, GridRequestModel request);

        /// <summary>
        /// Synchronously returns a list of associated sites via the server grid filtering on an role
        /// </summary>
        PelmeviaResult<GridFilterResultModel> ServerSideAssiciatedSites(int idRole, GridRequestModel request);

        /// <summary>
        /// Asynchronously returns a list of unassociated sites via the server grid filtering on an role
        /// </summary>
        Task<PelmeviaResult<TT>> ServerSideUnAssiciatedSitesAsyncAs<TT>(int idRole, GridRequestModel request) where TT : GridFilterResultModel;

        /// <summary>
        /// Synchronously returns a list of unassociated sites via the server grid filtering on an role
        /// </summary>
        PelmeviaResult<TT> ServerSideUnAssiciatedSitesAs<TT>(int idRole, GridRequestModel request) where TT : GridFilterResultModel;

        /// <summary>
        /// Asynchronously returns a list of unassociated sites via the server grid filtering on an role
        /// </summary>
        Task<PelmeviaResult<GridFilterResultModel>> ServerSideUnAssiciatedSitesAsync(int idRole, GridRequestModel request);

        /// <summary>
        /// Synchronously returns a list of unassociated sites via the server grid filtering on an role
        /// </summary>
        PelmeviaResult<GridFilterResultModel> ServerSideUnAssiciatedSites(int idRole, GridRequestModel request);
    }
}
