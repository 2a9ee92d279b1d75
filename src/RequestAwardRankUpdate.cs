/// <summary>
/// Pairs a rank query with a user update in one paged request.
/// </summary>
public class RequestAwardRankUpdate : RequestQueryBase
{
  public RequestAwardRankQuery matchQueryReq { get; set; }

  public RequestUserUpdate userUpdateReq { get; set; }
}
