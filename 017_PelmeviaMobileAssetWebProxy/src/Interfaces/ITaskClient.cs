using System.Collections.Generic;
using System.Threading.Tasks;

using Pelmevia.MobileAsset.DTO;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Interface for Task Proxy Client
    /// </summary>
    public interface ITaskClient : IClientBase
    {
        /// <summary>
        /// Saves Task Information
        /// </summary>
        /// <typeparam name="TT">Returns a final instance of TaskModel</typeparam>
        /// <param name="task">Task DTO</param>
        Task<PelmeviaResult<TT>> PostAsyncAs<TT>(TaskModel task) where TT : TaskModel;

        /// <summary>
        /// Saves Task Information
        /// </summary>
        /// <typeparam name="TT">Returns a final instance of TaskModel</typeparam>
        /// <param name="task">Task DTO</param>
        PelmeviaResult<TT> PostAs<TT>(TaskModel task) where TT : TaskModel;

        /// <summary>
        /// Saves Task Information
        /// </summary>
        /// <param name="task">Task DTO</param>
        Task<PelmeviaResult<TaskModel>> PostAsync(TaskModel task);

        /// <summary>
        /// Saves Task Information
        /// </summary>
        /// <param name="task">Task DTO</param>
        PelmeviaResult<TaskModel> Post(TaskModel task);

        /// <summary>
        /// Saves Task Information
        /// </summary>
        /// <typeparam name="TT">Returns a final instance of TaskModel</typeparam>
        /// <param name="task">Instance of TaskModel class</param>
        /// <returns>Final ouput dto</returns>
        Task<PelmeviaResult<TT>> PutAsyncAs<TT>(TaskModel task) where TT : TaskModel;

        /// <summary>
        /// Saves Task Information
        /// </summary>
        /// <typeparam name="TT">Returns a final instance of TaskModel</typeparam>
        /// <param name="task">Instance of TaskModel class</param>
        /// <returns>Final ouput dto</returns>
        PelmeviaResult<TT> PutAs<TT>(TaskModel task) where TT : TaskModel;
        
        /// <summary>
        /// Saves Task Information
        /// </summary>
        /// <param name="task">Instance of TaskModel class</param>
        /// <returns>Final ouput dto</returns>
        Task<PelmeviaResult<TaskModel>> PutAsync(TaskModel task);

        /// <summary>
        /// Saves Task Information
        /// </summary>
        /// <param name="task">Instance of TaskModel class</param>
        /// <returns>Final ouput dto</returns>
        PelmeviaResult<TaskModel> Put(TaskModel task);
        /// <summary>
        /// Deletes Task Information
        /// </summary>
        /// <typeparam name="TT">List type to be returned</typeparam>
        /// <param name="ids">Array of all task ids to be deleted</param>
        /// <returns>Final ouput dto</returns>
        Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult;

        /// <summary>
        /// Deletes Task Information
        /// </summary>
        /// <typeparam name="TT">List type to be returned</typeparam>
        /// <param name="ids">Array of all task ids to be deleted</param>
        /// <returns>Final ouput dto</returns>
        PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult;

        /// <summary>
        /// Deletes Task Information
        /// </summary>
        /// <param name="ids">Array of all task ids to be deleted</param>
        /// <returns>Final ouput dto</returns>
        Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids);

        /// <summary>
        /// Deletes Task Information
        /// </summary>
        /// <param name="ids">Array of all task ids to be deleted</param>
        /// <returns>Final ouput dto</returns>
        PelmeviaResult<List<WtResult>> Delete(int[] ids);

        /// <summary>
        /// Deletes Task Information
        /// </summary>
        /// <typeparam name="TT">List type to be returned</typeparam>
        /// <param name="ids">Array of all task ids to be deleted</param>
        /// <returns>Final ouput dto</returns>
        Task<PelmeviaResult<List<TT>>> DeleteTaskCascadeOrdersAsyncAs<TT>(int[] ids) where TT : WtResult;

        /// <summary>
        /// Deletes Task Information
        /// </summary>
        /// <typeparam name="TT">List type to be returned</typeparam>
        /// <param name="ids">Array of all task ids to be deleted</param>
        /// <returns>Final ouput dto</returns>
        PelmeviaResult<List<TT>> DeleteTaskCascadeOrdersAs<TT>(int[] ids) where TT : WtResult;

        /// <summary>
        /// Deletes Task Information
        /// </summary>
        /// <param name="ids">Array of all task ids to be deleted</param>
        /// <returns>Final ouput dto</returns>
        Task<PelmeviaResult<List<WtResult>>> DeleteTaskCascadeOrdersAsync(int[] ids);

        /// <summary>
        /// Deletes Task Information
        /// </summary>
        /// <param name="ids">Array of all task ids to be deleted</param>
        /// <returns>Final ouput dto</returns>
        PelmeviaResult<List<WtResult>> DeleteTaskCascadeOrders(int[] ids);

        /// <summary>
        /// Returns a particular task by task Id
        /// </summary>
        /// <typeparam name="TT">Sends a final instance of TaskModel</typeparam>
        /// <param name="id">Can send the instance of any type of Task model class based on the flags sent for particular task data</param>
        /// <returns>Final ouput dto</returns>
        Task<PelmeviaResult<TT>> GetTaskByIdAsyncAs<TT>(int id) where TT : TaskModel;

        /// <summary>
        /// Returns a particular task by task Id
        /// </summary>
        /// <typeparam name="TT">Sends a final instance of TaskModel</typeparam>
        /// <param name="id">Can send the instance of any type of Task model class based on the flags sent for particular task data</param>
        /// <returns>Final ouput dto</returns>
        PelmeviaResult<TT> GetTaskByIdAs<TT>(int id) where TT : TaskModel;

        /// <summary>
        /// Returns a particular task by task Id
        /// </summary>
        /// <param name="id">Can send the instance of any type of Task model class based on the flags sent for particular task data</param>
        /// <returns>Final ouput dto</returns>
        Task<PelmeviaResult<TaskModel>> GetTaskByIdAsync(int id);

        /// <summary>
        /// Returns a particular task by task Id
        /// </summary>
        /// <param name="id">Can send the instance of any type of Task model class based on the flags sent for particular task data</param>
        /// <returns>Final ouput dto</returns>
        PelmeviaResult<TaskModel> GetTaskById(int id);

        /// <summary>
        /// Returns list of tasks
        /// </summary>
        /// <typeparam name="TT">Returns list of tasks</typeparam>
        /// <param name="model">grid request model</param>
        /// <returns>list type</returns>
        Task<PelmeviaResult<TT>> GetDynamicListAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;

        /// <summary>
        /// Returns list of tasks
        /// </summary>
        /// <typeparam name="TT">Returns list of tasks</typeparam>
        /// <param name="model">grid request model</param>
        /// <returns>list type</returns>
        PelmeviaResult<TT> GetDynamicListAs<TT>(GridRequestModel model) where TT : GridFilterResultModel;

        /// <summary>
        /// Returns list of tasks
        /// </summary>
        Task<PelmeviaResult<GridFilterResultModel>> GetDynamicListAsync(GridRequestModel model);

        /// <summary>
        /// Returns list of tasks
        /// </summary>
        PelmeviaResult<GridFilterResultModel> GetDynamicList(GridRequestModel model);

        /// <summary>
        /// Returns the list of tasks
        /// </summary>
        /// <typeparam name="TT">List type to be returned</typeparam>
        /// <returns>List of tasks if successful</returns>
        Task<PelmeviaResult<List<TT>>> GetTasksAsyncAs<TT>() where TT : TaskListModel;

        /// <summary>
        /// Returns the list of tasks
        /// </summary>
        /// <typeparam name="TT">List type to be returned</typeparam>
        /// <returns>List of tasks if successful</returns>
        PelmeviaResult<List<TT>> GetTasksAs<TT>() where TT : TaskListModel;

        /// <summary>
        /// Returns the list of tasks
        /// </summary>
        /// <returns>List of tasks if successful</returns>
        Task<PelmeviaResult<List<TaskListModel>>> GetTasksAsync();

        /// <summary>
        /// Returns the list of tasks
        /// </summary>
        /// <returns>List of tasks if successful</returns>
        PelmeviaResult<List<TaskListModel>> GetTasks();

        /// <summary>
        /// Returns the list of tasks
        /// </summary>
        /// <typeparam name="TT">List type to be returned</typeparam>
        /// <param name="val">Search filter</param>
        /// <returns>List of tasks if successful</returns>
        Task<PelmeviaResult<List<TT>>> GetTasksAsyncAs<TT>(string val) where TT : TaskListModel;

        /// <summary>
        /// Returns the list of tasks
        /// </summary>
        /// <typeparam name="TT">List type to be returned</typeparam>
        /// <param name="val">Search filter</param>
        /// <returns>List of tasks if successful</returns>
        PelmeviaResult<List<TT>> GetTasksAs<TT>(string val) where TT : TaskListModel;

        /// <summary>
        /// Returns the list of tasks
        /// </summary>
        /// <param name="val">Search filter</param>
        /// <returns>List of tasks if successful</returns>
        Task<PelmeviaResult<List<TaskListModel>>> GetTasksAsync(string val);

        /// <summary>
        /// Returns the list of tasks
        /// </summary>
        /// <param name="val">Search filter</param>
        /// <returns>List of tasks if successful</returns>
        PelmeviaResult<List<TaskListModel>> GetTasks(string val);

        /// <summary>
        /// Async call to get all task types on the web server
        /// </summary>
        /// <typeparam name="TT">List type to return</typeparam>
        Task<PelmeviaResult<List<TT>>> GetAllTaskTypesAsyncAs<TT>() where TT : TaskTypeListModel;

        /// <summary>
        /// Task to get all task types
        /// </summary>
        PelmeviaResult<List<TT>> GetAllTaskTypesAs<TT>() where TT : TaskTypeListModel;

        /// <summary>
        /// Get all task types
        /// </summary>
        Task<PelmeviaResult<List<TaskTypeListModel>>> GetAllTaskTypesAsync();

        /// <summary>
        /// Get all task types
        /// </summary>
        PelmeviaResult<List<TaskTypeListModel>> GetAllTaskTypes();
    }
}
