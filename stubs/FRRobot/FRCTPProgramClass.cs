// Stand-in for the robot controller: see FRCRobotClass.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace FRRobot;

/// <summary>
/// A TP program: its attributes and positions; Run moves the robot through the positions in
/// order.
/// </summary>
internal class FRCTPProgramClass : FRCProgramClass, FRCTPProgram
{
	private FRETPSubTypeConstants menuSubType = FRETPSubTypeConstants.frNoneTPSubType;
	private FRETPStorageTypeConstants menuStorageType = FRETPStorageTypeConstants.frCMOSStorageType;
	private FREProtectionConstants menuProtection = FREProtectionConstants.frReadWriteProtection;
	private int mintGroupMask = 1;
	private bool mblnIgnorePause;
	internal readonly List<FRCTPPositionClass> PositionList = new();
	private readonly FRCTPPositionsClass mobjPositions;

	private ITPProgramEvents_AttrChangeEventHandler mobjTPAttrChange;
	private ITPProgramEvents_DeleteEventHandler mobjTPDelete;
	private ITPProgramEvents_SubTypeChangeEventHandler mobjTPSubTypeChange;

	internal FRCTPProgramClass(FRCRobotClass Robot, string Name) : base(Robot, Name)
	{
		mobjPositions = new FRCTPPositionsClass(this);
	}

	internal override FREProgramTypeConstants ProgramType => FREProgramTypeConstants.frTPProgramType;

	event ITPProgramEvents_AttrChangeEventHandler FRCTPProgram.AttrChange { add => mobjTPAttrChange += value; remove => mobjTPAttrChange -= value; }
	event ITPProgramEvents_DeleteEventHandler FRCTPProgram.Delete { add => mobjTPDelete += value; remove => mobjTPDelete -= value; }
	event ITPProgramEvents_SubTypeChangeEventHandler FRCTPProgram.SubTypeChange { add => mobjTPSubTypeChange += value; remove => mobjTPSubTypeChange -= value; }

	/// <summary>
	/// Neither refresh nor rename is modelled, so these events are kept but never raised.
	/// </summary>
	event ITPProgramEvents_RefreshEventHandler FRCTPProgram.Refresh { add { } remove { } }
	event ITPProgramEvents_RefreshVarsEventHandler FRCTPProgram.RefreshVars { add { } remove { } }
	event ITPProgramEvents_RenameEventHandler FRCTPProgram.Rename { add { } remove { } }

	public FREProtectionConstants Protection
	{
		get => menuProtection;
		set
		{
			menuProtection = value;
			Changed(FREAttributeConstants.frProtectionAttr);
		}
	}

	public bool this[short GroupNumber]
	{
		get => (mintGroupMask & (1 << (GroupNumber - 1))) != 0;
		set
		{
			mintGroupMask = value ? mintGroupMask | (1 << (GroupNumber - 1)) : mintGroupMask & ~(1 << (GroupNumber - 1));
			Changed(FREAttributeConstants.frDefaultGroupAttr);
		}
	}

	public bool get_IgnorePause(FRETaskIgnoreConstants IgnoreConstant) => mblnIgnorePause;

	public void set_IgnorePause(FRETaskIgnoreConstants IgnoreConstant, bool IgnorePause)
	{
		mblnIgnorePause = IgnorePause;
		Changed(FREAttributeConstants.frIgnorePauseAttr);
	}

	/// <summary>
	/// The access mode the program was last opened with.
	/// </summary>
	internal FREAccessModeConstants AccessMode { get; private set; } = FREAccessModeConstants.frReadWriteAccess;

	public void ReOpen(FREAccessModeConstants AccessMode, FRERejectModeConstants RejectMode)
	{
		this.AccessMode = AccessMode;
	}

	public FRCTPPositions Positions => mobjPositions;

	public FRETPSubTypeConstants SubType
	{
		get => menuSubType;
		set
		{
			menuSubType = value;
			mobjRobot.Post(mobjTPSubTypeChange);
			mobjRobot.ProgramList.RaiseSubTypeChange(this);
		}
	}

	public FRETPStorageTypeConstants StorageType
	{
		get => menuStorageType;
		set
		{
			menuStorageType = value;
			Changed(FREAttributeConstants.frStorageTypeAttr);
		}
	}

	/// <summary>
	/// Starts a task named after the program that moves through its positions from LineNum (1
	/// when left out), forwards or, with a backward Direction, backwards.
	/// </summary>
	public void Run(object StepType, object LineNum, object Direction)
	{
		int line = LineNum is IConvertible l && System.Convert.ToInt32(l) > 0 ? System.Convert.ToInt32(l) : 1;
		mobjRobot.TaskList.Start(this, PositionList, line, StepType, Direction);
	}

	internal void AddPosition(int Id, string Comment, short GroupNum, double[] Values)
	{
		FRCTPPositionClass position = PositionList.FirstOrDefault(p => p.Id == Id);
		if (position == null)
		{
			position = new FRCTPPositionClass(this, Id, Comment);
			PositionList.Add(position);
		}
		position.LoadGroup(GroupNum, Values);
	}

	internal IEnumerable<string> PositionLines()
	{
		foreach (FRCTPPositionClass position in PositionList)
		{
			string id = position.Comment.Length > 0 ? position.Id + ":" + position.Comment : position.Id.ToString();
			foreach (FRCGroupPositionClass group in position.Groups)
				yield return $"P[{id}] G{group.GroupNum} " + (group.IsInitialized ? string.Join(" ", group.Stored.Select(v => v.ToString(CultureInfo.InvariantCulture))) : "*");
		}
	}

	internal override void SetAttribute(string Key, string Value)
	{
		switch (Key)
		{
			case "SubType":
				menuSubType = (FRETPSubTypeConstants)Enum.Parse(typeof(FRETPSubTypeConstants), Value);
				break;
			case "StorageType":
				menuStorageType = (FRETPStorageTypeConstants)Enum.Parse(typeof(FRETPStorageTypeConstants), Value);
				break;
			case "Protection":
				menuProtection = (FREProtectionConstants)Enum.Parse(typeof(FREProtectionConstants), Value);
				break;
			case "GroupMask":
				mintGroupMask = int.Parse(Value);
				break;
			case "IgnorePause":
				mblnIgnorePause = bool.Parse(Value);
				break;
			default:
				base.SetAttribute(Key, Value);
				break;
		}
	}

	internal override IEnumerable<KeyValuePair<string, string>> Attributes()
	{
		foreach (KeyValuePair<string, string> attribute in base.Attributes())
			yield return attribute;
		yield return new("SubType", menuSubType.ToString());
		yield return new("StorageType", menuStorageType.ToString());
		yield return new("Protection", menuProtection.ToString());
		yield return new("GroupMask", mintGroupMask.ToString());
		yield return new("IgnorePause", mblnIgnorePause.ToString());
	}

	internal override void Changed(FREAttributeConstants Attr)
	{
		mobjRobot.Post(mobjTPAttrChange, Attr);
		base.Changed(Attr);
	}

	internal override void Deleted()
	{
		mobjRobot.Post(mobjTPDelete);
		base.Deleted();
	}
}
