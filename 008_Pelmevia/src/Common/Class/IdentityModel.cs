namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Carries a value unchanged where a model object is wanted (e.g. a log entry written as
    /// JSON: {"Model": value}).
    /// </summary>
    public class IdentityModel<T>
    {
        public IdentityModel(T model)
        {
            Model = model;
        }

        public T Model { get; }
    }
}
