using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using UnityEngine;

// Restarts the game as a new run of the program would: the engine stand-in (Host.Reset: PlayerPrefs read again
// from the data folder), then the game's tables and managers, which read PlayerPrefs in their static initializers.
// (Reflection will not run a type initializer twice, so a small emitted method calls it.) A table's field is readonly
// and code may keep the array it saw first, so each new table's rows go into every array that field has held.
public static class GameRestart
{
	static readonly Type[] types = { typeof(ShopInfoData), typeof(CarInfoData), typeof(PaintInfoData), typeof(UpgradeInfoData),
		typeof(ChapterInfoData), typeof(LevelInfoData), typeof(ArchiveInfoData), typeof(CarInfoManager), typeof(LevelInfoManager),
		typeof(UMengConstant), typeof(SceneConstant) };
	static readonly Dictionary<Type, List<Array>> tables = new Dictionary<Type, List<Array>>();

	// A fresh install: a new data folder, then the game started on it.
	public static void NewGame()
	{
		GameRun.NewWorld();
		Restart();
	}

	public static void Restart()
	{
		Host.Reset();
		foreach (Type t in types)
		{
			FieldInfo field = t.GetField("datas");
			if (field != null && !tables.ContainsKey(t))
			{
				tables[t] = new List<Array> { (Array)field.GetValue(null) };
			}
			RunStaticInitializer(t);
			if (field != null)
			{
				Array rows = (Array)field.GetValue(null);
				foreach (Array a in tables[t])
				{
					Array.Copy(rows, a, rows.Length);
				}
				tables[t].Add(rows);
			}
		}
		ArchiveInfoManager.Init();
	}

	static void RunStaticInitializer(Type t)
	{
		DynamicMethod method = new DynamicMethod("Init" + t.Name, null, null, t.Module, true);
		ILGenerator il = method.GetILGenerator();
		il.Emit(OpCodes.Call, t.TypeInitializer);
		il.Emit(OpCodes.Ret);
		((Action)method.CreateDelegate(typeof(Action)))();
	}
}
