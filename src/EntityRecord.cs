/*
 * One record entry held as plain nullable properties, with no behavior.
 */
using UnityEngine;

public class EntityRecord {
    public int? cid { get; set; }  
    public int? crash { get; set; }  
    public int? icon { get; set; }  
    public int? id { get; set; }  
    public int? levelId { get; set; }  
    public int? n2o { get; set; }  
    /// <summary>
    /// name is the only string here; every other property is a nullable int.
    /// </summary>
    public string name { get; set; }  
    public int? skill { get; set; }  
    public int? t { get; set; }  
    public int? uid { get; set; }
}
