/*
 * Holds a user's account and profile values as plain properties; it stores them only and runs no
 * checks on them.
 */
using UnityEngine;

public class EntityUserInfo {
    public int? car { get; set; }
    public int? coin { get; set; }	  
    public int? exam { get; set; }	  
    public int? icon { get; set; }	  
    public int? id { get; set; }	  
    /// <summary>
    /// imei, imsi, phonenum and psw are kept as strings, while the counters around them are
    /// nullable ints.
    /// </summary>
    public string imei { get; set; }	  
    public string imsi { get; set; }	  
    public int? n2o { get; set; }	  
    public string name { get; set; }
    public int? paint { get; set; }	  
    public string phonenum { get; set; }	  
    public string psw { get; set; }	  
    public int? skill { get; set; }	  
    public int? smsPay { get; set; }	  
    public int? star { get; set; }	  
    public int? thirdPay { get; set; }	  
    public int? wealth { get; set; }	  
}
