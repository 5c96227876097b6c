namespace Jallevio.Web.Api.Contracts;

/// <summary>
/// Envelope of every v1 response: data on success, error otherwise.
/// </summary>
public class ApiResponse<T>
{
    public T? Data { get; init; }
    public ApiError? Error { get; init; }

    public static ApiResponse<T> FromData(T data) => new() { Data = data };

    public static ApiResponse<T> FromError(ApiError error) => new() { Error = error };
}
