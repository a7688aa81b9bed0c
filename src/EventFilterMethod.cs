/// <summary>
/// "EventItem[] GetEventItem(EventItemFilterDelegate filter, object[] @params)"
/// で使用するフィルターメソッドのシグネチャ
/// </summary>
/// <param name="item">対象となるItem</param>
/// <param name="params">絞り込み条件パラメータ(キャストして使用)</param>
/// <returns>条件を満たせばtrue</returns>
public delegate bool EventItemFilterDelegate(EventItem item, object[] @params);
