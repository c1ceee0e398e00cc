// Stand-in for the robot controller: see FRCRobotClass.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace FRRobot;

/// <summary>
/// A packet the controller emitted: its codes and a body of fields, each a short, a real (a
/// 4-byte float) or a string (its length in one byte, then its characters), little-endian.
/// A task packet carries the task number and the program name; a motion packet the group and
/// its six joint values: the target as the motion starts, where it arrived as it ends.
/// </summary>
internal class FRCPacketClass : FRCPacket
{
	internal const short SSC_TASK = 30;
	internal const short SSC_MOTION = 40;
	internal const short RQC_START = 1;
	internal const short RQC_END = 2;

	/// <summary>
	/// The HResult of the error DecodeBody raises past the last field.
	/// </summary>
	internal const int NO_MORE_FIELDS = -2147219601;

	private readonly byte[] mbytBody;
	private readonly Type[] mobjFieldTypes;

	internal FRCPacketClass(short SubSystemCode, short RequestCode, params object[] Fields)
	{
		this.SubSystemCode = SubSystemCode;
		this.RequestCode = RequestCode;
		mobjFieldTypes = new Type[Fields.Length];
		var stream = new MemoryStream();
		using (var writer = new BinaryWriter(stream, Encoding.ASCII))
		{
			for (int i = 0; i < Fields.Length; i++)
			{
				if (Fields[i] is short s)
					writer.Write(s);
				else if (Fields[i] is float f)
					writer.Write(f);
				else
					writer.Write((string)Fields[i]);
				mobjFieldTypes[i] = Fields[i].GetType();
			}
		}
		mbytBody = stream.ToArray();
	}

	internal static FRCPacketClass Task(short RequestCode, short TaskNum, string ProgramName)
	{
		return new FRCPacketClass(SSC_TASK, RequestCode, TaskNum, ProgramName);
	}

	internal static FRCPacketClass Motion(short RequestCode, short GroupNum, double[] Values)
	{
		object[] fields = new object[Values.Length + 1];
		fields[0] = GroupNum;
		for (int i = 0; i < Values.Length; i++)
			fields[i + 1] = (float)Values[i];
		return new FRCPacketClass(SSC_MOTION, RequestCode, fields);
	}

	public short SubSystemCode { get; }

	public short RequestCode { get; }

	public byte[] Body => (byte[])mbytBody.Clone();

	/// <summary>
	/// Reads the body's fields up to the Index-th, from 0.
	/// </summary>
	public object DecodeBody(short Index)
	{
		if (Index < 0 || Index >= mobjFieldTypes.Length)
			throw new COMException("The packet body has no field " + Index, NO_MORE_FIELDS);
		using var reader = new BinaryReader(new MemoryStream(mbytBody), Encoding.ASCII);
		object field = null;
		for (int i = 0; i <= Index; i++)
		{
			if (mobjFieldTypes[i] == typeof(short))
				field = reader.ReadInt16();
			else if (mobjFieldTypes[i] == typeof(float))
				field = reader.ReadSingle();
			else
				field = reader.ReadString();
		}
		return field;
	}
}
