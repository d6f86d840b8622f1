using System;
using System.Threading.Tasks;

using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IUsersClient : IClientBase
    {
        #region GetSimple

        /// <summary>
        /// Gets users and converts it to the requested class.
        /// </summary>
        /// <returns>
        /// Returns a list of user list models.
        /// </returns>
        Task<PelmeviaResult<List<TT>>> GetSimpleAsyncAs<TT>(int iMode, Guid[] ids) where TT : UserListModel;

        /// <summary>
        /// Gets users and converts it to the requested class.
        /// </summary>
        /// <returns>
        /// Returns a list of user list models.
        /// </returns>
        PelmeviaResult<List<TT>> GetSimpleAs<TT>(int iMode, Guid[] ids) where TT : UserListModel;

        /// <summary>
        /// Gets users and converts it to the UserListModel.
        /// </summary>
        /// <returns>
        /// Returns a list of user list models.
        /// </returns>
        Task<PelmeviaResult<List<UserListModel>>> GetSimpleAsync(int iMode, Guid[] ids);

        /// <summary>
        /// Gets users and converts it to the UserListModel.
        /// </summary>
        /// <returns>
        /// Returns a list of user list models.
        /// </returns>
        PelmeviaResult<List<UserListModel>> GetSimple(int iMode, Guid[] ids);
        #endregion

        #region GetUsersUsingServerSideFilter

        /// <summary>
        /// Gets users and converts it to the requested class.
        /// </summary>
        /// <param name="model">the grid request</param>
        /// <returns>
        /// Returns a list of user list models.
        /// </returns>
        Task<PelmeviaResult<List<TT>>> GetUsersUsingServerSideFilterAsyncAs<TT>(GridRequestModel model) where TT : UserListModel;

        /// <summary>
        /// Gets users and converts it to the requested class.
        /// </summary>
        /// <param name="model">the grid request</param>
        /// <returns>
        /// Returns a list of user list models.
        /// </returns>
        PelmeviaResult<List<TT>> GetUsersUsingServerSideFilterAs<TT>(GridRequestModel model) where TT : UserListModel;

        /// <summary>
        /// Gets users and converts it to the UserListModel.
        /// </summary>
        /// <param name="model">the grid request</param>
        /// <returns>
        /// Returns a list of user list models.
        /// </returns>
        Task<PelmeviaResult<List<UserListModel>>> GetUsersUsingServerSideFilterAsync(GridRequestModel model);

        /// <summary>
        /// Gets users and converts it to the UserListModel.
        /// </summary>
        /// <param name="model">the grid request</param>
        /// <returns>
        /// Returns a list of user list models.
        /// </returns>
        PelmeviaResult<List<UserListModel>> GetUsersUsingServerSideFilter(GridRequestModel model);
        #endregion

        #region GetAsync

        /// <summary>
        /// Gets users and converts it to the requested class.
        /// </summary>
        /// <returns>
        /// Returns a list of user list models.
        /// </returns>
        Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : UserListModel;

        /// <summary>
        /// Gets users and converts it to the requested class.
        /// </summary>
        /// <returns>
        /// Returns a list of user list models.
        /// </returns>
        PelmeviaResult<List<TT>> GetAs<TT>() where TT : UserListModel;

        /// <summary>
        /// Gets users and converts it to the UserListModel.
        /// </summary>
        /// <returns>
        /// Returns a list of user list models.
        /// </returns>
        Task<PelmeviaResult<List<UserListModel>>> GetAsync();

        /// <summary>
        /// Gets users and converts it to the UserListModel.
        /// </summary>
        /// <returns>
        /// Returns a list of user list models.
        /// </returns>
        PelmeviaResult<List<UserListModel>> Get();
        #endregion

        /// <summary>
        /// Gets specific user data for a given user id.
        /// </summary>
        /// <param name="userId">the user id</param>
        /// <returns>
        /// The user data.
        /// </returns>
        Task<PelmeviaResult<TT>> GetUserByIdAsyncAs<TT>(string userId) where TT : UserDetailsModel;

        /// <summary>
        /// Gets specific user data for a given user id.
        /// </summary>
        /// <param name="userId">the user id</param>
        /// <returns>
        /// The user data.
        /// </returns>
        PelmeviaResult<TT> GetUserByIdAs<TT>(string userId) where TT : UserDetailsModel;

        /// <summary>
        /// Gets specific user data for a given user id.
        /// </summary>
        /// <param name="userId">the user id</param>
        /// <returns>
        /// The user data.
        /// </returns>
        Task<PelmeviaResult<UserDetailsModel>> GetUserByIdAsync(string userId);

        /// <summary>
        /// Gets specific user data for a given user id.
        /// </summary>
        /// <param name="userId">the user id</param>
        /// <returns>
        /// The user data.
        /// </returns>
        PelmeviaResult<UserDetailsModel> GetUserById(string userId);

        /// <summary>
        /// Gets users by roleId
        /// </summary>
        /// <param name="roleId">The roleId</param>
        /// <returns>A matching user list.</returns>
        Task<PelmeviaResult<List<TT>>> GetUsersByRoleIdAsyncAs<TT>(int roleId) where TT : UserDetailsModel;

        /// <summary>
        /// Gets users by roleId
        /// </summary>
        /// <param name="roleId">The roleId</param>
        /// <returns>A matching user list.</returns>
        PelmeviaResult<List<TT>> GetUsersByRoleIdAs<TT>(int roleId) where TT : UserDetailsModel;

        /// <summary>
        /// Gets users by roleId
        /// </summary>
        /// <param name="roleId">The roleId</param>
        /// <returns>A matching user list.</returns>
        Task<PelmeviaResult<List<UserDetailsModel>>> GetUsersByRoleIdAsync(int roleId);

        /// <summary>
        /// Gets users by roleId
        /// </summary>
        /// <param name="roleId">The roleId</param>
        /// <returns>A matching user list.</returns>
        PelmeviaResult<List<UserDetailsModel>> GetUsersByRoleId(int roleId);

        /// <summary>
        /// Gets specific user data for a given user email.
        /// </summary>
        /// <param name="sEmail">the user email</param>
        /// <param name="bIncludeDeleted">indocate whether to include the deleted users or not</param>
        /// <returns>
        /// Returns a list of user objects.
        /// </returns>
        Task<PelmeviaResult<List<TT>>> GetUserByEmailAsyncAs<TT>(string sEmail, bool bIncludeDeleted) where TT : UserDetailsModel;

        /// <summary>
        /// Gets specific user data for a given user email.
        /// </summary>
        /// <param name="sEmail">the user email</param>
        /// <param name="bIncludeDeleted">indocate whether to include the deleted users or not</param>
        /// <returns>
        /// Returns a list of user objects.
        /// </returns>
        PelmeviaResult<List<TT>> GetUserByEmailAs<TT>(string sEmail, bool bIncludeDeleted) where TT : UserDetailsModel;

        /// <summary>
        /// Gets specific user data for a given user email.
        /// </summary>
        /// <param name="sEmail">the user email</param>
        /// <param name="bIncludeDeleted">indocate whether to include the deleted users or not</param>
        /// <returns>
        /// Returns a list of user objects.
        /// </returns>
        Task<PelmeviaResult<List<UserDetailsModel>>> GetUserByEmailAsync(string sEmail, bool bIncludeDeleted);

        /// <summary>
        /// Gets specific user data for a given user email.
        /// </summary>
        /// <param name="sEmail">the user email</param>
        /// <param name="bIncludeDeleted">indocate whether to include the deleted users or not</param>
        /// <returns>
        /// Returns a list of user objects.
        /// </returns>
        PelmeviaResult<List<UserDetailsModel>> GetUserByEmail(string sEmail, bool bIncludeDeleted);

        #region Post

        /// <summary>
        /// Adds a new user
        /// </summary>
        /// <param name="user">the new user details</param>
        /// <returns>
        /// A string stating whether the user has been added successfully or not.
        /// </returns>
        Task<PelmeviaResult<string>> PostAsync(UserModel user);

        /// <summary>
        /// Adds a new user
        /// </summary>
        /// <param name="user">the new user details</param>
        /// <returns>
        /// A string stating whether the user has been added successfully or not.
        /// </returns>
        PelmeviaResult<string> Post(UserModel user);
        #endregion

        #region Delete
        /// <summary>
        /// Delete a user using their userId
        /// </summary>
        /// <param name="sUserId">Guid of the user to delete</param>
        /// <returns>A string showing the success status</returns>
        Task<PelmeviaResult<string>> DeleteAsync(string sUserId);

        /// <summary>
        /// Delete a user using their userId
        /// </summary>
        /// <param name="sUserId">Guid of the user to delete</param>
        /// <returns>A string showing the success status</returns>
        PelmeviaResult<string> Delete(string sUserId);
        #endregion

        #region DeleteAs
        /// <summary>
        /// Delete a user using their userId
        /// </summary>
        /// <param name="ids">userId</param>
        /// <returns>A list of results</returns>
        Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(string[] ids) where TT : WtResult;

        /// <summary>
        /// Delete a user using their userId
        /// </summary>
        /// <param name="ids">userId</param>
        /// <returns>A list of results</returns>
        PelmeviaResult<List<TT>> DeleteAs<TT>(string[] ids) where TT : WtResult;

        /// <summary>
        /// Delete a user using their userId
        /// </summary>
        /// <param name="ids">userId</param>
        /// <returns>A list of results</returns>
        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(string[] ids);

        /// <summary>
        /// Delete a user using their userId
        /// </summary>
        /// <param name="ids">userId</param>
        /// <returns>A list of results</returns>
        PelmeviaResult<List<WtResult>> Delete(string[] ids);
        #endregion

        /// <summary>
        /// Deletes obsolete invites in the database
        /// </summary>
        /// <param name="sEmail">the user email</param>
        /// <param name="validGuid">the valid invitation guid</param>
        /// <returns>Text about deleted invites</returns>
        Task<PelmeviaResult<List<string>>> CleanupObsoleteInvitationsAsync(string sEmail, string validGuid);

        /// <summary>
        /// Deletes obsolete invites in the database
        /// </summary>
        /// <param name="sEmail">the user email</param>
        /// <param name="validGuid">the valid invitation guid</param>
        /// <returns>Text about deleted invites</returns>
        PelmeviaResult<List<string>> CleanupObsoleteInvitations(string sEmail, string validGuid);
        #region Put

        /// <summary>
        /// Updates a user and their roles.
        /// </summary>
        /// <param name="user">User info. If no user group data is entered then all user groups are removed from the user.</param>
        /// <returns>
        /// A string stating whether the record was updated successfully or not.
        /// </returns>
        Task<PelmeviaResult<string>> PutAsync(UserModel user);

        /// <summary>
        /// Updates a user and their roles.
        /// </summary>
        /// <param name="user">User info. If no user group data is entered then all user groups are removed from the user.</param>
        /// <returns>
        /// A string stating whether the record was updated successfully or not.
        /// </returns>
        PelmeviaResult<string> Put(UserModel user);
        #endregion

        #region EditUser
        /// <summary>
        /// Updates a user and their roles.
        /// </summary>
        /// <param name="user">User info. If no user group data is entered then all user groups are removed from the user.</param>
        /// <returns>
        /// A string stating whether the record was updated successfully or not.
        /// </returns>
        Task<PelmeviaResult<string>> EditUserAsync(UserModel user);

        /// <summary>
        /// Updates a user and their roles.
        /// </summary>
        /// <param name="user">User info. If no user group data is entered then all user groups are removed from the user.</param>
        /// <returns>
        /// A string stating whether the record was updated successfully or not.
        /// </returns>
        PelmeviaResult<string> EditUser(UserModel user);
        #endregion

        #region Enable/Disable

        /// <summary>
        /// Enable a user.
        /// </summary>
        /// <param name="userId">the user id to enable.</param>
        /// <returns>
        /// A string stating whether the user status has been updated successfully or not.
        /// </returns>
        Task<PelmeviaResult<string>> EnableUserStatusAsync(string userId);

        /// <summary>
        /// Enable a user.
        /// </summary>
        /// <param name="userId">the user id to enable.</param>
        /// <returns>
        /// A string stating whether the user status has been updated successfully or not.
        /// </returns>
        PelmeviaResult<string> EnableUserStatus(string userId);

        /// <summary>
        /// Disable a user.
        /// </summary>
        /// <param name="userId">the user id to disable.</param>
        /// <returns>
        /// A string stating whether the user status has been updated successfully or not.
        /// </returns>
        Task<PelmeviaResult<string>> DisableUserStatusAsync(string userId);

        /// <summary>
        /// Disable a user.
        /// </summary>
        /// <param name="userId">the user id to disable.</param>
        /// <returns>
        /// A string stating whether the user status has been updated successfully or not.
        /// </returns>
        PelmeviaResult<string> DisableUserStatus(string userId);
        #endregion

        /// <summary>
        /// Gets the license information of the account.
        /// </summary>
        /// <returns>
        /// Dictionary of the licence information.
        /// </returns>
        Task<PelmeviaResult<Dictionary<string, int>>> GetLicenseInfoAsync();

        /// <summary>
        /// Gets the license information of the account.
        /// </summary>
        /// <returns>
        /// Dictionary of the licence information.
        /// </returns>
        PelmeviaResult<Dictionary<string, int>> GetLicenseInfo();

        /// <summary>
        /// Gets the current users id
        /// </summary>
        /// <returns>The current user id</returns>
        Task<PelmeviaResult<string>> GetCurrentUserIdAsync();

        /// <summary>
        /// Gets the current users id
        /// </summary>
        /// <returns>The current user id</returns>
        PelmeviaResult<string> GetCurrentUserId();

        /// <summary>
        /// Gets the types of titles for users.
        /// </summary>
        Task<PelmeviaResult<List<string>>> GetUserTitlesAsync();

        /// <summary>
        /// Gets the types of titles for users.
        /// </summary>
        PelmeviaResult<List<string>> GetUserTitles();

        /// <summary>
        /// Gets the types of titles for users.
        /// </summary>
        Task<PelmeviaResult<List<string>>> GetUserTitlesAsync(string value);

        /// <summary>
        /// Gets the types of titles for users.
        /// </summary>
        PelmeviaResult<List<string>> GetUserTitles(string value);

        #region GetUserSearchAs

        /// <summary>
        /// Get detailed user information for a searching.
        /// </summary>
        /// <returns>
        /// A collection of details of user.
        /// </returns>
        Task<PelmeviaResult<List<TT>>> GetUserSearchAsyncAs<TT>() where TT : UserSearchModel;

        /// <summary>
        /// Get detailed user information for a searching.
        /// </summary>
        /// <returns>
        /// A collection of details of user.
        /// </returns>
        PelmeviaResult<List<TT>> GetUserSearchAs<TT>() where TT : UserSearchModel;

        /// <summary>
        /// Get detailed user information for a searching.
        /// </summary>
        /// <returns>
        /// A collection of details of user.
        /// </returns>
        Task<PelmeviaResult<List<UserSearchModel>>> GetUserSearchAsync();

        /// <summary>
        /// Get detailed user information for a searching.
        /// </summary>
        /// <returns>
        /// A collection of details of user.
        /// </returns>
        PelmeviaResult<List<UserSearchModel>> GetUserSearch();

        /// <summary>
        /// Get detailed user information for a searching.
        /// </summary>
        /// <param name="val"> search value </param>
        /// <returns>
        /// A collection of details of user.
        /// </returns>
        Task<PelmeviaResult<List<TT>>> GetUserSearchAsyncAs<TT>(string val) where TT : UserSearchModel;

        /// <summary>
        /// Get detailed user information for a searching.
        /// </summary>
        /// <param name="val"> search value </param>
        /// <returns>
        /// A collection of details of user.
        /// </returns>
        PelmeviaResult<List<TT>> GetUserSearchAs<TT>(string val) where TT : UserSearchModel;

        /// <summary>
        /// Get detailed user information for a searching.
        /// </summary>
        /// <param name="val"> search value </param>
        /// <returns>
        /// A collection of details of user.
        /// </returns>
        Task<PelmeviaResult<List<UserSearchModel>>> GetUserSearchAsync(string val);

        /// <summary>
        /// Get detailed user information for a searching.
        /// </summary>
        /// <param name="val"> search value </param>
        /// <returns>
        /// A collection of details of user.
        /// </returns>
        PelmeviaResult<List<UserSearchModel>> GetUserSearch(string val);

        #endregion

        #region GetUserAdvancedSearchAs

        /// <summary>
        /// Get detailed user information for a searching.
        /// </summary>
        /// <param name="advancedSearchModel"> search criteria </param>
        /// <returns>
        /// A collection of details of user.
        /// </returns>
        Task<PelmeviaResult<List<TT>>> GetUserAdvancedSearchAsyncAs<TT>(UserAdvancedSearchModel advancedSearchModel) where TT : UserDetailsModel;

        /// <summary>
        /// Get detailed user information for a searching.
        /// </summary>
        /// <param name="advancedSearchModel"> search criteria </param>
        /// <returns>
        /// A collection of details of user.
        /// </returns>
        PelmeviaResult<List<TT>> GetUserAdvancedSearchAs<TT>(UserAdvancedSearchModel advancedSearchModel) where TT : UserDetailsModel;

        /// <summary>
        /// Get detailed user information for a searching.
        /// </summary>
        /// <param name="advancedSearchModel"> search criteria </param>
        /// <returns>
        /// A collection of details of user.
        /// </returns>
        Task<PelmeviaResult<List<UserDetailsModel>>> GetUserAdvancedSearchAsync(UserAdvancedSearchModel advancedSearchModel);

        /// <summary>
        /// Get detailed user information for a searching.
        /// </summary>
        /// <param name="advancedSearchModel"> search criteria </param>
        /// <returns>
        /// A collection of details of user.
        /// </returns>
        PelmeviaResult<List<UserDetailsModel>> GetUserAdvancedSearch(UserAdvancedSearchModel advancedSearchModel);

        #endregion

        /// <summary>
        /// Get the user activation status
        /// </summary>
        /// <param name="userId">User id</param>
        /// <returns>Whether the user is active</returns>
        Task<PelmeviaResult<bool>> GetIsUserActiveAsync(string userId);

        /// <summary>
        /// Get the user activation status
        /// </summary>
        /// <param name="userId">User id</param>
        /// <returns>Whether the user is active</returns>
        PelmeviaResult<bool> GetIsUserActive(string userId);

        #region GetUserPrivileges
        /// <summary>
        /// Get user privilige
        /// </summary>
        /// <param name="UserId">User id</param>
        /// <returns>The user privilege model</returns>
        Task<PelmeviaResult<TT>> GetUserPrivilegesAsyncAs<TT>(string UserId) where TT : UserPrivilegeModel;

        /// <summary>
        /// Get user privilige
        /// </summary>
        /// <param name="UserId">User id</param>
        /// <returns>The user privilege model</returns>
        PelmeviaResult<TT> GetUserPrivilegesAs<TT>(string UserId) where TT : UserPrivilegeModel;

        /// <summary>
        /// Get user privilige
        /// </summary>
        /// <param name="UserId">User id</param>
        /// <returns>The user privilege model</returns>
        Task<PelmeviaResult<UserPrivilegeModel>> GetUserPrivilegesAsync(string UserId);

        /// <summary>
        /// Get user privilige
        /// </summary>
        /// <param name="UserId">User id</param>
        /// <returns>The user privilege model</returns>
        PelmeviaResult<UserPrivilegeModel> GetUserPrivileges(string UserId);

        #endregion

        #region GetApiUsersAs

        /// <summary>
        /// Get's the API users
        /// </summary>
        /// <returns>A list of user detail models</returns>
        Task<PelmeviaResult<List<TT>>> GetApiUsersAsyncAs<TT>() where TT : UserDetailsModel;

        /// <summary>
        /// Get's the API users
        /// </summary>
        /// <returns>A list of user detail models</returns>
        PelmeviaResult<List<TT>> GetApiUsersAs<TT>() where TT : UserDetailsModel;

        /// <summary>
        /// Get's the API users
        /// </summary>
        /// <returns>A list of user detail models</returns>
        Task<PelmeviaResult<List<UserDetailsModel>>> GetApiUsersAsync();

        /// <summary>
        /// Get's the API users
        /// </summary>
        /// <returns>A list of user detail models</returns>
        PelmeviaResult<List<UserDetailsModel>> GetApiUsers();
        #endregion

        #region ApiUserWithFormPrivilegesAs

        /// <summary>
        /// Get's the API users but only the ones that have access
        /// </summary>
        /// <returns>A list of user models</returns>
        Task<PelmeviaResult<List<TT>>> ApiUserWithFormPrivilegesAsyncAs<TT>(UserAccessToFixedAssetRequestModel requestModel) where TT : UserModel;

        /// <summary>
        /// Get's the API users but only the ones that have access
        /// </summary>
        /// <returns>A list of user models</returns>
        PelmeviaResult<List<TT>> ApiUserWithFormPrivilegesAs<TT>(UserAccessToFixedAssetRequestModel requestModel) where TT : UserModel;

        /// <summary>
        /// Get's the API users but only the ones that have access
        /// </summary>
        /// <returns>A list of user models</returns>
        Task<PelmeviaResult<List<UserModel>>> ApiUserWithFormPrivilegesAsync(UserAccessToFixedAssetRequestModel requestModel);

        /// <summary>
        /// Get's the API users but only the ones that have access
        /// </summary>
        /// <returns>A list of user models</returns>
        PelmeviaResult<List<UserModel>> ApiUserWithFormPrivileges(UserAccessToFixedAssetRequestModel requestModel);
        #endregion

        /// <summary>
        /// Clean the obsoletes notifications after cache clean on Logout Action
        /// </summary>
        Task<PelmeviaResult<string>> CleaningNotificationsAsync(List<UserNotificationCleaningModel> blackList = null);

        /// <summary>
        /// Clean the obsoletes notifications after cache clean on Logout Action
        /// </summary>
        PelmeviaResult<string> CleaningNotifications(List<UserNotificationCleaningModel> blackList = null);

        /// <summary>
        /// Decide to check disabled users or not for token generation
        /// </summary>
        /// <param name="model">The token generation request</param>
        /// <returns>Whether the user can generate a token</returns>
        Task<PelmeviaResult<bool>> CanUserGenerateTokenAsync(CanUserGenerateTokenModel model);

        /// <summary>
        /// Decide to check disabled users or not for token generation
        /// </summary>
        /// <param name="model">The token generation request</param>
        /// <returns>Whether the user can generate a token</returns>
        PelmeviaResult<bool> CanUserGenerateToken(CanUserGenerateTokenModel model);
        #region GetUserPunchStatus

        /// <summary>
        /// Get the punch status of the current employee
        /// </summary>
        Task<PelmeviaResult<TT>> GetUserPunchStatusAsyncAs<TT>() where TT : EmployeePunchStatus;

        /// <summary>
        /// Get the punch status of the current employee
        /// </summary>
        PelmeviaResult<TT> GetUserPunchStatusAs<TT>() where TT : EmployeePunchStatus;

        /// <summary>
        /// Get the punch status of the current employee
        /// </summary>
        Task<PelmeviaResult<EmployeePunchStatus>> GetUserPunchStatusAsync();

        /// <summary>
        /// Get the punch status of the current employee
        /// </summary>
        PelmeviaResult<EmployeePunchStatus> GetUserPunchStatus();
        #endregion
    }
}
