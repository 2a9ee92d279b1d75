/*
 * Plain data for one player's ranking entry, including a replay's file name and size, with no
 * logic of its own.
 */
using UnityEngine;

public class EntityAwardRankItem {
	public int? carId { get; set;}
	public int? crashCount { get; set;}
	public int? matchTime { get; set;}
	public int? n2oCount { get; set;}
	public string replayFile { get; set;}
	public int? replaySize { get; set;}
	public int? skillPoint { get; set;}
	public int? userIcon { get; set;}
	public int? userId { get; set;}
	public string userName { get; set;}
}
