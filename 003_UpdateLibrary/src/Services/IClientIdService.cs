namespace UpdateLibrary.Services;

/// <summary>
/// Gives the id of this client installation; the library's caller hands it in.
/// </summary>
public interface IClientIdService
{
   string GetClientId();
}
