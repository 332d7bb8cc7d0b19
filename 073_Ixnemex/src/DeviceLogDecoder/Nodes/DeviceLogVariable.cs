/*
 * Handles the "Var" decoder node. An incoming value is first re-evaluated through an expression if
 * one is given. It is passed to the parent only when not hidden, and is always stored by title on
 * the nearest IDeviceLogRecords ancestor, so later nodes can read it even if it is never shown.
 */
using System.Collections.Generic;
using Ixnemex.DeviceLogDecoder.Values;
using System.Xml.Linq;
using System;

namespace Ixnemex.DeviceLogDecoder.Nodes
{
	public class DeviceLogVariable : DeviceLogGroup, IDeviceLogVariable
	{
		public static string ClassNodeName()
		{
			return "Var";
		}
		public override string SerializeNodeName()
		{
			return ClassNodeName();
		}

		static List<string> validChildNodes = new List<string> {
			DeviceLogGroup.ClassNodeName(),
			global::App.RecordDecoding.DeviceLogSwitch.ClassNodeName(),
			DeviceLogCase.ClassNodeName(),
			DeviceLogFormula.ClassNodeName(),
			DeviceLogValue.ClassNodeName(),
			DeviceLogStringBuilder.ClassNodeName()
		};
		protected override List<string> ValidChildNodes => validChildNodes;
		protected override bool TitleIsMandatory => false;

		public override void AddValue(IDeviceLogNode sender, LogCategory logCategory, string title, IValue value, IDeviceLogConsumer consumer, string expression = "")
		{
			IValue v;
			if (!String.IsNullOrEmpty(expression))
				v = ParseExpression(sender, value, expression, consumer != null ? consumer.UnitToText : null);
			else
				v = value;
			// Hidden results are not forwarded for display, but they are still stored as variables
			// below.
			if (!v.Hidden)
				Parent.AddValue(sender, logCategory, title, v, consumer);

			// Sätt variabeln högst upp i strukturen (i variabelstacken)
			IDeviceLogNode current = this;
			// The loop has no other exit, so a Var must sit somewhere below an IDeviceLogRecords
			// node.
			do
			{
				current = current.Parent;
			}
			while (!(current is IDeviceLogRecords));
			current.SetVariable(title, v);
		}

		public override void DeserXml(XElement xmlNode)
		{
			base.DeserXml(xmlNode);
		}

		public override XElement SerializeXml(XElement xmlNode)
		{
			var element = base.SerializeXml(xmlNode);
			// Var elements are written without these two attributes of the group form.
			RemoveAttribute(element, "Transparency");
			RemoveAttribute(element, "ColorData");
			return element;
		}
	}
}
