/*
 * Wraps one use-case result so callers read it from Data.
 */
namespace Bralavia.Core.UseCases.Interfaces
{
    public interface IRequestResult<T>
    {
        T Data { get; }
    }

    public class RequestResult<T> : IRequestResult<T>
    {
        public T Data { get; set; }
    }
}
