// Stand-in for the game's online server (what OnlineController talks to): plain HTTP on 127.0.0.1. Each request class
// is POSTed as JSON to /<class name>; the answer is the matching response class as JSON, status 0 for OK. It keeps what
// it is sent (users, level records, award-rank results) in memory and answers from that. The award-rank matches are made
// from seed.json beside it at the start, their times counted from then. Race times in 1/100 s, dates in epoch ms.
// Usage: GameServer [port, 8080]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;

const long HOUR = 3600000;
// The answer to a result uploaded for a match that is not running.
const int STATUS_CLOSED = 1;
int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
JsonObject seed = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.json"))).AsObject();
JsonArray matches = new JsonArray(), users = new JsonArray(), records = new JsonArray(), results = new JsonArray();
foreach (JsonNode m in seed["matches"].AsArray())
{
	JsonObject match = m.DeepClone().AsObject();
	long begin = Now() + (long)m["beginHours"] * HOUR;
	match["begin"] = begin;
	match["end"] = begin + (long)m["hours"] * HOUR;
	matches.Add(match);
}

HttpListener listener = new HttpListener();
listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
listener.Start();
Console.WriteLine("Game server stand-in on 127.0.0.1:" + port);
while (true)
{
	HttpListenerContext context = listener.GetContext();
	HttpListenerResponse response = context.Response;
	try
	{
		JsonObject q = JsonNode.Parse(context.Request.InputStream).AsObject();
		JsonObject answer = context.Request.Url.AbsolutePath.Trim('/') switch
		{
			"RequestAwardRankUpdate" => Login(q),
			"RequestAwardRankQuery" => ListMatches(q, (int?)q["userId"]),
			"RequestAIInfoQuery" => ListRivals(q),
			"RequestMatchRank" => Page(Rank(q).Select(r => (JsonNode)Pick(r, "userId", "userName", "userIcon", "matchTime", "carId", "n2oCount", "crashCount")).ToList(), q, "userId", "rankList"),
			"RequestUploadAwardRankRecode" => Upload(q),
			"RequestRecordQuery" => ListRecords(q),
			"RequestUpdate" => Update(q),
			_ => null
		};
		if (answer == null)
		{
			response.StatusCode = 404;
		}
		else
		{
			response.ContentType = "application/json";
			response.OutputStream.Write(Encoding.UTF8.GetBytes(answer.ToJsonString()));
		}
	}
	catch (Exception e)
	{
		Console.Error.WriteLine(context.Request.Url.AbsolutePath + ": " + e.Message);
		response.StatusCode = 400;
	}
	response.Close();
}

long Now()
{
	return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
}

JsonObject Pick(JsonNode from, params string[] keys)
{
	JsonObject to = new JsonObject();
	foreach (string key in keys)
	{
		if (from[key] != null)
		{
			to[key] = from[key].DeepClone();
		}
	}
	return to;
}

// A page as the request asks, with the total and the asking user's place (from 1) when listed.
JsonObject Page(List<JsonNode> list, JsonObject q, string idKey, string listKey)
{
	int offset = (int?)q["pageOffset"] ?? 0;
	int mine = Position(list, idKey, (int?)q["userId"]);
	JsonObject page = new JsonObject { ["status"] = 0, ["pageOffset"] = offset, ["totalCount"] = list.Count,
		[listKey] = new JsonArray(list.Skip(offset).Take((int?)q["pageSize"] ?? list.Count).Select(x => x.DeepClone()).ToArray()) };
	if (mine >= 0)
	{
		page["myPosition"] = mine + 1;
	}
	return page;
}

int Position(List<JsonNode> list, string idKey, int? me)
{
	return me == null ? -1 : list.FindIndex(x => (int?)x[idKey] == me);
}

// Keeps one entry per owner (the keys), the one of the lower time; returns the one kept.
JsonNode Keep(JsonArray list, JsonObject item, string time, params string[] keys)
{
	JsonNode old = list.FirstOrDefault(x => keys.All(k => (int?)x[k] == (int?)item[k]));
	if (old != null && (int)old[time] <= (int)item[time])
	{
		return old;
	}
	list.Remove(old);
	list.Add(item);
	return item;
}

JsonNode User(int? id)
{
	return users.FirstOrDefault(u => (int)u["id"] == id);
}

// A user without an id gets the next one; the profile sent replaces the stored one. A new user's status is 0 (in good
// standing), and no profile carries another.
JsonObject UpdateUser(JsonObject q)
{
	int id = (int?)q["id"] ?? users.Select(u => (int)u["id"]).DefaultIfEmpty(0).Max() + 1;
	JsonObject user = (JsonObject)User(id);
	if (user == null)
	{
		user = new JsonObject { ["status"] = 0 };
		users.Add(user);
	}
	foreach (KeyValuePair<string, JsonNode> p in q)
	{
		user[p.Key] = p.Value?.DeepClone();
	}
	user["id"] = id;
	return new JsonObject { ["status"] = user["status"].DeepClone(), ["userId"] = id };
}

JsonObject Login(JsonObject q)
{
	JsonObject user = UpdateUser(q["userUpdateReq"].AsObject());
	return new JsonObject { ["status"] = 0, ["userUpdateRsp"] = user, ["matchQueryRsp"] = ListMatches(q["matchQueryReq"].AsObject(), (int)user["userId"]) };
}

// Each player's best of the level, of the car asked for or of all cars.
JsonObject ListRecords(JsonObject q)
{
	int? car = (int?)q["carId"];
	return Page(records.Where(r => (int)r["levelId"] == (int)q["levelId"] && (car == null || (int)r["cid"] == car))
		.OrderBy(r => (int)r["t"]).DistinctBy(r => (int)r["uid"]).ToList(), q, "uid", "recordList");
}

JsonObject Update(JsonObject q)
{
	JsonObject user = UpdateUser(q["user"].AsObject());
	JsonArray answers = new JsonArray();
	foreach (JsonNode r in q["records"].AsArray())
	{
		JsonObject record = r.DeepClone().AsObject();
		record["uid"] = (int)user["userId"];
		record["id"] = records.Select(x => (int)x["id"]).DefaultIfEmpty(0).Max() + 1;
		answers.Add(new JsonObject { ["raceId"] = Keep(records, record, "t", "uid", "levelId", "cid")["id"].DeepClone(), ["status"] = 0 });
	}
	return new JsonObject { ["status"] = 0, ["records"] = answers, ["user"] = user };
}

JsonNode FindMatch(JsonObject q)
{
	return matches.First(m => (int)m["matchId"] == (int)q["matchId"]);
}

// 0 not begun, 1 running, 2 in review (an hour), 3 awards given (three days), 4 over.
int State(JsonNode m)
{
	long now = Now(), end = (long)m["end"];
	return now < (long)m["begin"] ? 0 : now < end ? 1 : now < end + HOUR ? 2 : now < end + 72 * HOUR ? 3 : 4;
}

JsonObject ListMatches(JsonObject q, int? me)
{
	JsonObject page = Page(matches.Select(m =>
	{
		JsonObject match = Pick(m, "matchId", "name", "trackId", "trackLap", "trackDir", "begin", "end", "carLimitType", "carLimitValue", "costType", "costValue", "skillPoint");
		match["state"] = State(m);
		match["awardList"] = Awards(m, me);
		return (JsonNode)match;
	}).ToList(), new JsonObject { ["pageOffset"] = q["pageOffset"]?.DeepClone(), ["pageSize"] = q["pageSize"]?.DeepClone() }, null, "matchList");
	page["curDate"] = Now();
	return page;
}

// The match's results, best first, one a player.
List<JsonNode> Rank(JsonObject q)
{
	return results.Where(r => (int)r["matchId"] == (int)q["matchId"]).OrderBy(r => (int)r["matchTime"]).ToList();
}

// The prizes by place with who holds each, then the user's own place as a row of its own, flagged isUser, with the
// prize it wins (awardType 0 for none).
JsonArray Awards(JsonNode m, int? me)
{
	List<JsonNode> rank = Rank(m.AsObject());
	JsonArray prizes = m["awardList"].AsArray(), list = new JsonArray();
	int mine = Position(rank, "userId", me);
	for (int i = 0; i < prizes.Count; i++)
	{
		list.Add(Place(prizes[i].DeepClone().AsObject(), i, false));
	}
	if (mine >= 0)
	{
		list.Add(Place(mine < prizes.Count ? prizes[mine].DeepClone().AsObject() : new JsonObject { ["award"] = "", ["awardType"] = 0 }, mine, true));
	}
	return list;

	JsonObject Place(JsonObject row, int i, bool user)
	{
		row["matchNo"] = i + 1;
		row["isUser"] = user;
		if (i < rank.Count)
		{
			row["userName"] = rank[i]["userName"]?.DeepClone();
			row["matchTime"] = rank[i]["matchTime"].DeepClone();
		}
		return row;
	}
}

// The best other racers of the match first, then rivals made from the match's cars and level (avatars 0-9,
// paints 0-4).
JsonObject ListRivals(JsonObject q)
{
	JsonNode m = FindMatch(q);
	int id = (int)m["matchId"];
	JsonArray cars = m["aiCars"].AsArray(), names = seed["rivalNames"].AsArray();
	List<JsonNode> ais = Rank(q).Where(r => (int?)r["userId"] != (int?)q["userId"]).Take(cars.Count).Select(r =>
	{
		JsonObject ai = Pick(r, "carId", "carLevel", "carPaint");
		ai["aiName"] = r["userName"]?.DeepClone();
		ai["aiIcon"] = (int?)r["userIcon"] ?? 0;
		return (JsonNode)ai;
	}).ToList();
	for (int i = ais.Count; i < cars.Count; i++)
	{
		ais.Add(new JsonObject { ["aiName"] = names[(id + i) % names.Count].DeepClone(), ["aiIcon"] = (id + i) % 10,
			["carId"] = cars[i].DeepClone(), ["carLevel"] = m["aiLevel"].DeepClone(), ["carPaint"] = (id + i) % 5 });
	}
	return new JsonObject { ["status"] = 0, ["aiList"] = new JsonArray(ais.ToArray()) };
}

JsonObject Upload(JsonObject q)
{
	JsonNode m = FindMatch(q);
	if (State(m) != 1)
	{
		return new JsonObject { ["status"] = STATUS_CLOSED };
	}
	JsonObject result = Pick(q, "matchId", "userId", "userName", "matchTime", "carId", "carLevel", "carPaint", "n2oCount", "crashCount");
	result["userIcon"] = User((int?)q["userId"])?["icon"]?.DeepClone();
	Keep(results, result, "matchTime", "matchId", "userId");
	return new JsonObject { ["status"] = 0, ["awardList"] = Awards(m, (int?)q["userId"]) };
}
