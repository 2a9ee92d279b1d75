/*
 * Records a race into a binary file and replays it. While racing, UpdateRecode samples every car
 * about every fpsDeltaTime seconds into the shared _data buffer. On the first sample it writes the
 * file head, and it appends the buffer to the file whenever another frame might not fit.
 * WriteRecodeEnd flushes the remaining frames, appends an END trailer and patches lap times into
 * the head. For replay, ReadRecodeHead reads the head and per-car info and checks the trailer,
 * then repeated ReadRecodeBody calls walk the frames through a sliding window of the file; both
 * sides reuse _data, and Init or PlayReset resets their cursors first.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using LitJson;

public class Playback{
	/// <summary>
	/// Once WriteFile has appended this many bytes since the last reset, each UpdateRecode call
	/// deletes the file and returns without recording.
	/// </summary>
	private const int FPS_BUFFER_LIMIT_LENGTH = 5*1024 * 1024;		
	/// <summary>
	/// Byte offset of the lap-time slots in the head: 1 car count + 4 track id + 1 direction + 1
	/// laps = 7.
	/// </summary>
	private const int FPS_BUFFER_HEAD_LENGTH_1 = 7;		//比赛结束写时间用
	
	public static string Filepath = Application.persistentDataPath+"/recode.bin";
	public static string UploadPath = Application.persistentDataPath+"/recode.z7";
	private const int FPS_BUFFER_HEAD_LENGTH = 19;	//结构：1byte carNum+4byte road+1byte dir+1byte cricles+4*3 bytetime
	private const int FPS_BUFFER_EACH_HEAD_LENGTH = 4 + 4 + 4 + 50;		//结构：car+paint+topSpeed+playerName   4+4+4+50
	/// <summary>
	/// Names are stored as UTF-16, so 50 bytes hold 25 characters; RecodeString cuts longer names
	/// and zero-pads shorter ones.
	/// </summary>
	private const int FPS_BUFFER_EACH_NAME_LENGTH = 50;				//结构：playerName+50	
	/// <summary>
	/// Only a visible car uses all 28 bytes; a hidden car stores just its flag byte and position,
	/// 13 bytes.
	/// </summary>
	private const int FPS_BUFFER_BODY_LENGTH = 28;				//每辆车每帧数据--1+4*3+4*3+2+1
	/// <summary>
	/// 4-byte frame time plus 6 bytes for the player's car: three progress bytes, a 2-byte speed
	/// and a nitro-state byte.
	/// </summary>
	private const int FPS_BUFFER_BODY_HEAD_LENGTH = 10;						//单帧头数据
	/// <summary>
	/// The trailer is "END" in UTF-16 (6 bytes) zero-padded to 10, and it is also the margin that
	/// keeps read windows off the trailer.
	/// </summary>
	private const int FPS_BUFFER_END_LENGTH = 10;
	private byte[] _data;
	private string PLAYBACK_RECODE_FILE_NAME = "recode.bin";
	private const string PLAYBACK_RECODE_FILE_END = "END";

	/// <summary>
	/// Size of _data both as the recording buffer and as the largest read window loaded from the
	/// file.
	/// </summary>
	private const int FPS_MAX_LENGTH = 1*1024*1024;			//记录的帧的数据最大大小

    /// <summary>
    /// Seconds between recorded frames.
    /// </summary>
    public float fpsDeltaTime = 0.03f;

	/// <summary>
	/// An auto-driven car whose PassDistance differs from the racer's by more than this is recorded
	/// as hidden.
	/// </summary>
	public float carHideDistance = 100.0f;

	/// <summary>
	/// Frames recorded since the last reset; while it is 0, the next sample writes the file head
	/// first.
	/// </summary>
	private int fpsCountTotal = 0;
	/// <summary>
	/// Write cursor into _data: the bytes of frames not yet appended to the file.
	/// </summary>
	private int fpsBufferUsed = 0;

	/// <summary>
	/// Time gathered toward the next sample; the remainder past fpsDeltaTime carries over.
	/// </summary>
	private float fpsDeltaTimeCount = 0.0f;

	/// <summary>
	/// Cars captured when the head was written; every frame iterates this array.
	/// </summary>
	private WMCar[] wmcar = null;

	private RaceGhostManager raceManager;

	public enum ReadError
	{
		READ_ERROR_NONE,
		READ_ERROR_FILE_NOT_EXITS,
		READ_ERROR_OUT_OF_MEMORY,
		READ_ERROR_NOT_COMPLETE,
		READ_ERROR_PARAMS,
		READ_ERROR_END,
		READ_ERROR_UNKNOW,
	};

	/// <summary>
	/// Body bytes in front of the current read window, counted from the end of the car heads, so
	/// the window's file offset is the head length plus this.
	/// </summary>
	private int regionTotal = 0;

	/// <summary>
	/// Read cursor inside the current window in _data.
	/// </summary>
	private int searchStart = 0;
	
	private Vector3 tempVector = Vector3.zero;

	/// <summary>
	/// Total bytes appended by WriteFile, checked against FPS_BUFFER_LIMIT_LENGTH.
	/// </summary>
	private int sizeLimit = 0;

	/// <summary>
	/// Set by WriteRecodeEnd so later UpdateRecode calls record nothing.
	/// </summary>
	private bool writeEnd = false;

	/// <summary>
	/// Makes the next ReadRecodeBody call drop any window and load one starting at the first frame.
	/// </summary>
	private bool firstRead = false;

	/// <summary>
	/// Latches once the cursor reaches the trailer; ReadRecodeBody then returns READ_ERROR_END
	/// until a reset.
	/// </summary>
	private bool readEnd = false;


	/// <summary>
	/// Last frame ReadRecodeBody accepted, with prewFpsIndex as the cursor just past it, used to
	/// step back when the requested time lies before the next frame.
	/// </summary>
	private ArrayList prewList = null;
	private int prewFpsIndex = 0;

	/// <summary>
	/// 角度规划到0~360
	/// </summary>
	private float CapAngle(float angle)
	{
		// Adds or subtracts whole turns until the angle is in [0, 360), e.g. -370 becomes -10 and
		// then 350, and 725 becomes 365 and then 5.
		if (angle < 0.0f)
		{
			do                       
			{
				angle += 360.0f;
			}while (angle < 0.0f);

			return angle;
		}
		
		if (angle >= 360.0f)
		{
			do                
			{
				angle -= 360.0f;
			}while (angle >= 360.0f);
		}
		return angle;
	}
	
	private void DeleteRecodeFile()
	{
		if (File.Exists(Filepath))
		{
			File.Delete(Filepath);
		}
	}

    /// <summary>
    /// Reads four bytes as a float in the platform byte order, the same order RecodeFloat writes,
    /// and advances start by 4.
    /// </summary>
    private float GetCurrentTime(ref int start)
    {
        byte[] temp = new byte[4];

        temp[0] = _data[start++];
        temp[1] = _data[start++];
        temp[2] = _data[start++];
        temp[3] = _data[start++];

        return System.BitConverter.ToSingle(temp, 0);
    }

	/// <summary>
	/// Packs the nitro timers into one byte, entry 0 in the top bit (128), entry 1 in 64 and so on,
	/// setting a bit when that timer is zero or below; e.g. {0, 3.2, -1} gives 128 | 32 = 160.
	/// </summary>
	private byte GetNitroState()
	{
		float[] times = raceManager.npm.GetEatTimes();
		byte state = 0;

		byte[] b = new byte[8]{128,64,32,16,8,4,2,1};
		for(int j = 0;j < times.Length;j++)
	   	{
			if(times[j] <= 0.0f)
			{
				state |= b[j];
			}
		}
		
		return state;
	}

	/// <summary>
	/// Resets recording and reading state and caches the race manager; the explicit cast throws if
	/// the current instance is a different RaceManager type.
	/// </summary>
	public void Init()
	{
		fpsCountTotal = 0;
		fpsBufferUsed = 0;
		fpsDeltaTimeCount = 0.0f;
		searchStart = 0;
		regionTotal = 0;
		prewFpsIndex = 0;
		sizeLimit = 0;
		writeEnd = false;
		firstRead = true;
		readEnd = false;
		raceManager = (RaceGhostManager)(RaceManager.instance);
	}
	public bool IsReadEnd()
	{
		return this.readEnd;
	}
	/// <summary>
	/// Same reset as Init but keeps the cached race manager and car array.
	/// </summary>
	public void PlayReset()
	{
		fpsCountTotal = 0;
		fpsBufferUsed = 0;
		fpsDeltaTimeCount = 0.0f;
		searchStart = 0;
		regionTotal = 0;
		sizeLimit = 0;
		prewFpsIndex = 0;
		writeEnd = false;
		firstRead = true;
		readEnd = false;
	}
    private byte ReadByte(ref int index)
    {
        return _data[index++];
    }
    private float ReadFloat(ref int index)
    {
        byte[] temp = new byte[4];

        temp[0] = _data[index++];
        temp[1] = _data[index++];
        temp[2] = _data[index++];
        temp[3] = _data[index++];

        return System.BitConverter.ToSingle(temp, 0);
    }
    private int ReadInt32(ref int index)
    {
        byte[] temp = new byte[4];

        temp[0] = _data[index++];
        temp[1] = _data[index++];
        temp[2] = _data[index++];
        temp[3] = _data[index++];

        return System.BitConverter.ToInt32(temp, 0);
    }
	/// <summary>
	/// Unpacks the byte from GetNitroState into eight 0/1 ints, top bit first, after clearing the
	/// list; e.g. 160 gives 1,0,1,0,0,0,0,0.
	/// </summary>
	private void ReadNitroState(byte v, ref ArrayList nitroList)
	{
		byte[] b = new byte[8]{128,64,32,16,8,4,2,1};
		if(nitroList != null && nitroList.Count > 0)
		{
			nitroList.Clear();
		}
		for(int i = 0;i < 8;i++)
		{
			nitroList.Add((v & b[i])==0? 0:1);
		}
	}
    /// <summary>
    /// Decodes frames from the current cursor into pbdata (one PBData per car) and returns the
    /// first frame whose time fits the requested time, keeping the cursor so the next call resumes
    /// there. Frames at time zero are passed over when skip is set.
    /// </summary>
    public ReadError ReadRecodeBody(int carNum, float time, ref ArrayList pbdata, ref ArrayList nitroList, bool skip)
    {
        if (carNum <= 0 || pbdata == null)
        {
            return ReadError.READ_ERROR_PARAMS;
        }

		pbdata.Clear();

		if (readEnd)
			return ReadError.READ_ERROR_END;

        Stream PlayStream = null;

        FileInfo PlayFile = new FileInfo(Filepath);
		if(!PlayFile.Exists)
		{
			return ReadError.READ_ERROR_FILE_NOT_EXITS;
		}

		// Stays at FPS_MAX_LENGTH unless clipped below in this call, so a later call compares the
		// cursor against a full-size window.
		int readLength = FPS_MAX_LENGTH;
		// Largest size one frame can take, e.g. 2 cars: 10 + 2 * 28 = 66 bytes; used as the margin
		// that stops a frame being read past the window end.
		int posCount = FPS_BUFFER_END_LENGTH + carNum * FPS_BUFFER_BODY_LENGTH;
		int CarHeadLength = carNum * FPS_BUFFER_EACH_HEAD_LENGTH + FPS_BUFFER_HEAD_LENGTH;
		// File offset of the current window; with 2 cars the frames begin at 2 * 62 + 19 = 143.
		int start = CarHeadLength + regionTotal;
	
		if (firstRead)
		{
			_data = null;
			searchStart = 0;
			regionTotal = 0;
			firstRead = false;
			PlayStream = PlayFile.OpenRead();
			if (PlayStream == null)
			{
				return ReadError.READ_ERROR_UNKNOW;
			}
			PlayStream.Seek(start, 0);
			// Clips the window so it never covers the 10-byte trailer, e.g. a 1000-byte file with
			// 2 cars reads 1000 - 10 - 143 = 847 bytes.
			if (start + readLength > PlayFile.Length - FPS_BUFFER_END_LENGTH)
			{
				readLength = (int)(PlayFile.Length - FPS_BUFFER_END_LENGTH) - start;
			}
			
			_data = new byte[readLength];
			PlayStream.Read(_data, 0, readLength);		
		}

		// The cursor has reached the trailer, so no frames are left.
		if (start + searchStart >= PlayFile.Length - FPS_BUFFER_END_LENGTH)
		{
			readEnd = true;
			return ReadError.READ_ERROR_END;
		}

		// Near the end of a window that does not yet reach the trailer, slides the window so it
		// starts at the cursor and reloads it.
		if (searchStart + posCount >= readLength && (start + _data.Length) != (PlayFile.Length - FPS_BUFFER_END_LENGTH))
		{
			start = CarHeadLength + regionTotal + searchStart;
			regionTotal += searchStart;
			_data = null;
			searchStart = 0;
			// Offsets are window-relative, so the stored position becomes the first byte of the
			// new window, where the cursor was.
			prewFpsIndex = 0;
			PlayStream = PlayFile.OpenRead();
			if (PlayStream == null)
			{
				return ReadError.READ_ERROR_UNKNOW;
			}
			PlayStream.Seek(start, 0);
			if (start + readLength > PlayFile.Length - FPS_BUFFER_END_LENGTH)
			{
				readLength = (int)(PlayFile.Length - FPS_BUFFER_END_LENGTH) - start;
			}

			_data = new byte[readLength];
			PlayStream.Read(_data, 0, readLength);
		}
		if (_data == null)
		{
			PlayStream.Close();
			PlayStream.Dispose();
			return ReadError.READ_ERROR_OUT_OF_MEMORY;
		}
		// A window that reaches the trailer is scanned to its end; otherwise scanning stops
		// posCount short so no frame is read half-loaded.
		int searchStop = ((start + _data.Length) == PlayFile.Length - FPS_BUFFER_END_LENGTH) ? _data.Length : _data.Length - posCount;
		int preWindex = searchStart;
		while (searchStart < searchStop)
		{
			if (pbdata.Count > 0)
			{
				pbdata.Clear();
			}

			float CurrentTime = GetCurrentTime(ref searchStart);
			for (int i = 0; i < carNum; i++)
			{
				PBData info = new PBData();
				byte carStateFlag = ReadByte(ref searchStart);
				info.World = ReadVector(ref searchStart);
				
				// Bit 7 set means visible; a hidden car has only its position stored, so no
				// further fields are read for it.
				info.Hide = (carStateFlag & (1 << 7)) == 0;
				if (!info.Hide)
				{
					info.CarBrake = ((carStateFlag & (1 << 6)) == 0) ? false : true;
					info.CarRadialBlur = ((carStateFlag & (1 << 5)) == 0) ? false : true;
					info.IsDrift = ((carStateFlag & (1 << 4)) == 0) ? false : true;
                    // Low three bits carry currentEffectNitros.
                    info.FlagNitro = (int)(carStateFlag & 7);
					info.Rotate = ReadVector(ref searchStart);
                    // Undoes the writer's (angle + 90) * 100 encoding, e.g. 10250 gives 102.5 - 90
                    // = 12.5 degrees.
                    info.DriftAngle = Readushort(ref searchStart) / 100.0f - 90.0f;
                    info.CarSteer = ReadByte(ref searchStart) / 100.0f;
					// The player's extra bytes follow the last car's record in the frame, where
					// UpdateRecode appends them after all cars.
					if (i == carNum - 1)
					{
						info.DriftNitroProgress = ReadByte(ref searchStart) / 100.0f;
						info.NitroCoolTime = ReadByte(ref searchStart) / 100.0f;
						info.StockNitroProgress = ReadByte(ref searchStart) / 100.0f;
						info.CurrentSpeed = Readushort(ref searchStart) / 100.0f;
						
						// The frame time lives only on the last car's entry, which is why later
						// checks read prewList[carNum-1].
						info.CurrentTime = CurrentTime;
						{
							byte v = ReadByte(ref searchStart);
							ReadNitroState(v,ref nitroList);
							
						}
					}
				}

				pbdata.Add(info);
			}
			

			// Frames stamped at time zero are stored as the previous frame and the scan moves on.
			if (skip && CurrentTime == 0.0f)
			{
				if (prewList == null)
				{
					prewList = new ArrayList();
				}
				prewList.Clear();
				prewList.AddRange(pbdata);
				prewFpsIndex = searchStart;
				continue;
			}
			// A request for time zero returns the first zero-time frame.
			if (time == 0.0f && CurrentTime == 0.0f)
			{
				if (prewList == null)
				{
					prewList = new ArrayList();
				}
				prewList.Clear();
				prewList.AddRange(pbdata);
				prewFpsIndex = searchStart;
				break;
			}

			// prewList must already hold a frame here. When the time falls between the previous
			// frame and this one, the cursor is put back to just after the previous frame and that
			// frame is returned, so the next call reads this frame again.
			if (time >= ((PBData)prewList[carNum-1]).CurrentTime && time < CurrentTime)
			{
                searchStart = prewFpsIndex;
				pbdata.Clear();
				pbdata.AddRange(prewList);
				break;
			}
			
			// This frame is at or before the requested time: it is returned and stored as the
			// previous frame. If the time lies before the stored frame, none of these branches
			// match and the scan reads on.
			if (time >= CurrentTime)
			{
				prewList.Clear();
				prewList.AddRange(pbdata);
				prewFpsIndex = searchStart;
				break;
			}
		}
		if (PlayStream != null)
		{
			PlayStream.Close();
			PlayStream.Dispose();
		}
        return ReadError.READ_ERROR_NONE;
    }
    /// <summary>
    /// Reads the 19-byte head, checks the END trailer, then reads each car's 62-byte block; the
    /// output lists are cleared first, except times, which is only appended to.
    /// </summary>
    public ReadError ReadRecodeHead(ref int carNum, ref int dir, ref int roadGId, ref int circles, 
		ref ArrayList times, ref ArrayList carGID, ref ArrayList paint, ref ArrayList name, ref ArrayList topSpeed)
    {
        if (carGID == null || paint == null || name == null || topSpeed == null)
        {
            return ReadError.READ_ERROR_PARAMS;
        }

        carNum = 0;

		if (carGID.Count > 0)
			carGID.Clear();
		if (paint.Count > 0)
			paint.Clear();
		if (name.Count > 0)
			name.Clear();
		if (topSpeed.Count > 0)
			topSpeed.Clear();

        Stream PlayStream = null;

        FileInfo PlayFile = new FileInfo(Filepath);
        if (!PlayFile.Exists)
        {
            return ReadError.READ_ERROR_FILE_NOT_EXITS;
        }

        PlayStream = PlayFile.OpenRead();

        if (PlayStream == null)
        {
            return ReadError.READ_ERROR_UNKNOW;
        }

		int index = 0;
        _data = null;
        _data = new byte[FPS_BUFFER_HEAD_LENGTH];
        PlayStream.Read(_data, 0, FPS_BUFFER_HEAD_LENGTH);
        carNum = ReadByte(ref index);
		if (carNum <= 0)
        {
            PlayStream.Close();
            PlayStream.Dispose();
            return ReadError.READ_ERROR_UNKNOW;
        }
        roadGId = ReadInt32(ref index);
        if (roadGId < 0)
        {
            PlayStream.Close();
            PlayStream.Dispose();
            return ReadError.READ_ERROR_UNKNOW;
        }
        dir = ReadByte(ref index);
        

        circles = ReadByte(ref index);
        if (circles <= 0)
        {
            PlayStream.Close();
            PlayStream.Dispose();
            return ReadError.READ_ERROR_UNKNOW;
        }
        // Reads one float per lap from the head's time slots.
        for (int i = 0; i < circles; i++)
        {
            float time = ReadFloat(ref index);
            times.Add(time);
        }

		_data = null;
		_data = new byte[FPS_BUFFER_HEAD_LENGTH];
		index = 0;
		// A file whose last 10 bytes do not begin with END is treated as an unfinished recording.
		PlayStream.Seek(PlayFile.Length - FPS_BUFFER_END_LENGTH, 0);
		PlayStream.Read(_data, 0, FPS_BUFFER_END_LENGTH);

		// The decoded trailer is "END" followed by two zero characters, so StartsWith ignores the
		// padding.
		if (!ReadString(ref index, FPS_BUFFER_END_LENGTH).StartsWith(PLAYBACK_RECODE_FILE_END))
		{
			PlayStream.Close();
			PlayStream.Dispose();
			return ReadError.READ_ERROR_NOT_COMPLETE;
		}

        _data = null;
        _data = new byte[carNum * FPS_BUFFER_EACH_HEAD_LENGTH];
        if (_data == null)
        {
            PlayStream.Close();
            PlayStream.Dispose();
            return ReadError.READ_ERROR_OUT_OF_MEMORY;
        }
        PlayStream.Seek(FPS_BUFFER_HEAD_LENGTH, 0);
        PlayStream.Read(_data, 0, carNum * FPS_BUFFER_EACH_HEAD_LENGTH);
        for (int i = 0; i < carNum; i++)
        {
            // Each car block starts at a fixed stride from the first, in carId order as
            // WriteRecodeHead placed them.
            index = i * FPS_BUFFER_EACH_HEAD_LENGTH;
            carGID.Add(ReadInt32(ref index));//car
			paint.Add(ReadInt32(ref index));//paint
			topSpeed.Add(ReadFloat(ref index));//topSpeed
			name.Add(ReadString(ref index, FPS_BUFFER_EACH_NAME_LENGTH));//playerName
        }
        PlayStream.Close();
        PlayStream.Dispose();
        return ReadError.READ_ERROR_NONE;
    }
	/// <summary>
	/// Decodes count bytes as UTF-16; zero padding stays in the string as '\0' characters.
	/// </summary>
	private string ReadString(ref int index, int count)
	{
		byte[] b = new byte[count];
		for (int i = 0; i < count; i++)
		{
			b[i] = _data[index++];
		}
		return System.Text.Encoding.Unicode.GetString(b);
	}
    private ushort Readushort(ref int index)
    {
        byte[] temp = new byte[2];
        temp[0] = _data[index++];
        temp[1] = _data[index++];

        return System.BitConverter.ToUInt16(temp, 0);
    }
    private Vector3 ReadVector(ref int index)
    {
        Vector3 v = Vector3.zero;
        byte[] temp = new byte[4];

        
        temp[0] = _data[index++];
        temp[1] = _data[index++];
        temp[2] = _data[index++];
        temp[3] = _data[index++];
        v.x = System.BitConverter.ToSingle(temp, 0);

        
        temp[0] = _data[index++];
        temp[1] = _data[index++];
        temp[2] = _data[index++];
        temp[3] = _data[index++];
        v.y = System.BitConverter.ToSingle(temp, 0);

        
        temp[0] = _data[index++];
        temp[1] = _data[index++];
        temp[2] = _data[index++];
        temp[3] = _data[index++];
        v.z = System.BitConverter.ToSingle(temp, 0);

        return v;
    }
    private void RecodeByte(ref int index, byte v)
    {
        _data[index++] = v;

    }
    private void RecodeFloat(ref int index, float v)
    {
        byte[] temp = System.BitConverter.GetBytes(v);

        _data[index++] = temp[0];
        _data[index++] = temp[1];
        _data[index++] = temp[2];
        _data[index++] = temp[3];
    }
    private void RecodeInt32(ref int index, int v)
    {
        byte[] temp = System.BitConverter.GetBytes(v);

        _data[index++] = temp[0];
        _data[index++] = temp[1];
        _data[index++] = temp[2];
        _data[index++] = temp[3];
    }
	/// <summary>
	/// Writes exactly count bytes: the UTF-16 bytes of str, cut at count or padded with zeros.
	/// </summary>
	private void RecodeString(ref int index, string str, int count)
	{
		byte[] b = System.Text.Encoding.Unicode.GetBytes(str);
		
		for (int i = 0; i < count; i++)
		{
			if (i < b.Length)
			{
				_data[index++] = b[i];
			}
			else
			{
				_data[index++] = 0;
			}
			
		}
	}
    private void Recodeushort(ref int index, ushort v)
    {
        byte[] temp = System.BitConverter.GetBytes(v);
        _data[index++] = temp[0];
        _data[index++] = temp[1];
    }
    private void RecodeVector(ref int index, Vector3 v)
    {
        byte[] temp = System.BitConverter.GetBytes(v.x);

        _data[index++] = temp[0];
        _data[index++] = temp[1];
        _data[index++] = temp[2];
        _data[index++] = temp[3];

        temp = System.BitConverter.GetBytes(v.y);

        _data[index++] = temp[0];
        _data[index++] = temp[1];
        _data[index++] = temp[2];
        _data[index++] = temp[3];

        temp = System.BitConverter.GetBytes(v.z);

        _data[index++] = temp[0];
        _data[index++] = temp[1];
        _data[index++] = temp[2];
        _data[index++] = temp[3];
    }
    /// <summary>
    /// Records one frame each time enough time has built up, or at once when force is true. A frame
    /// holds the race time, then each car in carId order, then the player's extra bytes.
    /// </summary>
    public void UpdateRecode(bool force = false)
    {
		if ((raceManager != null) && 
			RaceGhostManager.NeedPlayBack)
        {
			if (sizeLimit >= FPS_BUFFER_LIMIT_LENGTH)
			{
				DeleteRecodeFile();
				return;
			}

			if (writeEnd)
			{
				return;
			}

			fpsDeltaTimeCount += Time.deltaTime;
			if (fpsDeltaTimeCount >= fpsDeltaTime || force)
			{
				if (force)
				{
					fpsDeltaTimeCount = 0;
				}
				else
				{
					// Subtracting keeps the overshoot, e.g. 0.05 leaves 0.02 toward the next
					// frame, so the average rate stays near fpsDeltaTime.
					fpsDeltaTimeCount -= fpsDeltaTime;
				}

				// The head is written before the first frame and allocates _data, which is why the
				// frame code checks _data for null.
				if (fpsCountTotal == 0)
				{		
					WriteRecodeHead();
				}

				fpsCountTotal ++;
				
				if (_data != null)
				{
					// If a full-size frame might overflow the buffer, the buffered frames are
					// appended to the file first and the cursor returns to 0.
					if (fpsBufferUsed + FPS_BUFFER_BODY_HEAD_LENGTH + wmcar.Length * FPS_BUFFER_BODY_LENGTH >= FPS_MAX_LENGTH)
					{
						WriteRecodeBody();
					}

					//record Time
					RecodeFloat(ref fpsBufferUsed, raceManager.racer.totalTime);

					int index = -1;
					// The outer loop picks the car whose carId equals k, so records come out in
					// carId order, matching the head blocks written at carId offsets.
					for (int k = 0;k < wmcar.Length;++k)
					{
						for (int j = 0; j < wmcar.Length; j ++)
						{
							if (k == wmcar[j].carId)
							{						
								bool hide = false;
								//自动车辆距离较远就隐藏起来
								if (wmcar[j].IsAutoDriver)
								{
									float dis = wmcar[j].PassDistance - raceManager.racer.PassDistance;

									if (Mathf.Abs(dis) > carHideDistance)
									{
										hide = true;
									}
								}
					
								byte carStateFlag = 0;

								if (!hide)
								{
									carStateFlag |= (1 << 7);
								}


								if (!wmcar[j].IsAutoDriver && wmcar[j].IsBlackLightOn)
								{
									carStateFlag |= (1 << 6);
								}

								if (raceManager.carCamera.radialBlur.enabled)
								{
									carStateFlag |= (1 << 5);
								}

								if (wmcar[j].IsDrift)
								{
									carStateFlag |= (1 << 4);
								}

								// The low bits hold the active nitro effect count; the reader
								// keeps bits 0–2.
								carStateFlag |= (byte)wmcar[j].currentEffectNitros;


								//Recode carStateFlag
								RecodeByte(ref fpsBufferUsed, carStateFlag);
								
								//Recode Transform position
								
								RecodeVector(ref fpsBufferUsed, wmcar[j].carTransform.position);

								if (!hide)
								{
									//record rotate
									ushort u = 0;

									//Recode Transform eulerAngles
									RecodeVector(ref fpsBufferUsed, wmcar[j].carTransform.eulerAngles);

									// Stores the body angle as (angle + 90) * 100, e.g. 12.5
									// degrees becomes 10250.
									u = (ushort)((wmcar[j].BodyRotationAngle + 90.0f) * 100);
									Recodeushort(ref fpsBufferUsed, u);
									RecodeByte(ref fpsBufferUsed, (byte)(wmcar[j].carSteer * 100));
								}
								if (!wmcar[j].IsAutoDriver)
								{
									// The last non-auto car found is the one whose extra data is
									// recorded.
									index = j;
								}
								
								break;
							}
						}
					}
					// These six bytes are written only when a player's car exists, after every
					// car's record.
					if (index != -1)
					{
						RecodeByte(ref fpsBufferUsed, (byte)(((WMCar_Hero)wmcar[index]).driftNitro.GetProgress() * 100));
						RecodeByte(ref fpsBufferUsed, (byte)(((WMCar_Hero)wmcar[index]).stockNitro.GetCoolTimeProgress() * 100));
						RecodeByte(ref fpsBufferUsed, (byte)(((WMCar_Hero)wmcar[index]).stockNitro.GetProgress() * 100));
						Recodeushort(ref fpsBufferUsed, (ushort)(((WMCar_Hero)wmcar[index]).carSpeedKM * 100));
						byte v = GetNitroState();
						
						RecodeByte(ref fpsBufferUsed, v);
					}

				}
			}
			
        }
    
    }
    /// <summary>
    /// Creates the file or appends to its end, then adds the written length to sizeLimit.
    /// </summary>
    private void WriteFile(string filepath, byte[] data, int length)
    {
        Stream RecodeStream;

        FileInfo RecodeFile = new FileInfo(filepath);
        if (!RecodeFile.Exists)
        {
            RecodeStream = RecodeFile.Create();
        }
        else
        {
            RecodeStream = RecodeFile.OpenWrite();
            RecodeStream.Seek(0, SeekOrigin.End);
        }

        if (RecodeStream != null)
        {
            RecodeStream.Write(data, 0, length);
            RecodeStream.Flush();
            RecodeStream.Close();
            RecodeStream.Dispose();
			sizeLimit += length;

        }
    }
    /// <summary>
    /// Appends the buffered frames and resets the write cursor.
    /// </summary>
    private void WriteRecodeBody()
    {
        WriteFile(Filepath, _data, fpsBufferUsed);

        fpsBufferUsed = 0;
    }

	/// <summary>
	/// Order matters: frames are flushed first, so _data can then be reused from offset 0 for the
	/// trailer and then the lap times.
	/// </summary>
	public void WriteRecodeEnd()
	{
		if (_data != null && RaceGhostManager.NeedPlayBack)
		{
			writeEnd = true;
			WriteRecodeBody();
			int index = 0;
			RecodeString(ref index, PLAYBACK_RECODE_FILE_END, FPS_BUFFER_END_LENGTH);
			WriteFile(Filepath, _data, FPS_BUFFER_END_LENGTH);
			WriteTimeRecoder();
		}
	}
	
	//write head 
	 private void WriteRecodeHead()
	 {
		_data = null;
	 	_data = new byte[FPS_MAX_LENGTH];
		
		if(_data != null)
	 	{
			DeleteRecodeFile();
	 		int index = 0;
			wmcar = raceManager.cars;
	 		RecodeByte(ref index, (byte)wmcar.Length);
			RecodeInt32(ref index, RaceManager.levelConfig.info.TrackInfo.GID);
			
			RecodeByte(ref index, (RaceManager.levelConfig.direction == RaceConst.RoadDirection.Reverse) ? (byte)0 : (byte)1);
			
			RecodeByte(ref index, (byte)RaceManager.levelConfig.circles);
	 		
            // Zero placeholders for the lap times, filled in by WriteTimeRecoder at race end.
            RecodeFloat(ref index, 0.0f);
            RecodeFloat(ref index, 0.0f);
            RecodeFloat(ref index, 0.0f);
			for (int i = 0; i < wmcar.Length; i ++)
			{
				// Each car block is placed by its carId, not its array index.
				index = wmcar[i].carId * FPS_BUFFER_EACH_HEAD_LENGTH + FPS_BUFFER_HEAD_LENGTH;
				RecodeInt32(ref index, wmcar[i].carGid);
				RecodeInt32(ref index, wmcar[i].carPaint);
				RecodeFloat(ref index, wmcar[i].topSpeed);
				RecodeString(ref index, wmcar[i].playerName, FPS_BUFFER_EACH_NAME_LENGTH);
	 		}
	 		// Head length, e.g. 2 cars: 19 + 2 * 62 = 143 bytes.
	 		index = FPS_BUFFER_HEAD_LENGTH + wmcar.Length * FPS_BUFFER_EACH_HEAD_LENGTH;
	 		WriteFile(Filepath, _data, index);
	 	}
	 }	 
	
	//write time
	private void WriteTimeRecoder()
	 {
		Stream RecodeStream;
		int index = 0;
		for (int i = 0; i < RaceManager.levelConfig.circles; i ++)
		{
			RecodeFloat(ref index, raceManager.racer.timeRecords[i]);
		}

		FileInfo RecodeFile = new FileInfo(Filepath);
		if (!RecodeFile.Exists)
		{
			RecodeStream = RecodeFile.Create();
		}
		else
		{
			RecodeStream = RecodeFile.OpenWrite();
			// OpenWrite does not truncate, so seeking to offset 7 overwrites only the lap-time
			// bytes and leaves the frames and trailer intact.
			RecodeStream.Seek(FPS_BUFFER_HEAD_LENGTH_1, 0);
		}
		RecodeStream.Write(_data, 0, index);
		RecodeStream.Flush();
		RecodeStream.Close();
		RecodeStream.Dispose();
	}
}
