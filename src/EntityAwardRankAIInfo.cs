/*
 * Holds ranking data for one AI racer; the numbers are nullable, so unset values read as null, not
 * zero.
 */
using UnityEngine;

public class EntityAwardRankAIInfo {
    public int? aiIcon { get; set; }  
    public string aiName { get; set; } 
    public int? carId { get; set; }  
    public int? carLevel { get; set; }  
    public int? carPaint { get; set; }  
    public int? crashCount { get; set; }  
    public int? n2oCount { get; set; }  
    public int? skillPoint { get; set; } 
}
