/*
 * Describes one award result; isUser is nullable, so it can be true, false or unset.
 */
using UnityEngine;

public class EntityAwardRankResult
{
    public string award { get; set; }  
    public int? awardGid { get; set; } 
    public int? awardNum { get; set; } 
    public int? awardType { get; set; } 
    public bool? isUser { get; set; } 
    public int? matchNo { get; set; } 
    public int? matchTime { get; set; } 
    public string userName { get; set; }
}
