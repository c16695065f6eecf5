/*
 * Presents one serial protocol's settings (enabled flag, port and flow control) through delegates
 * chosen once in the constructor. If the item exists and has the port field, the getters and
 * setters are compiled from the expressions, or, when getEnabled is null, read and write fields at
 * the row's record number. Otherwise the instance is unsupported: reads return disabled, PORT_NULL
 * and NONE, and every setter throws. The row is record 1 of the item.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Garteno.DataSchema;
using Types;
using XpaCore;
using static XpaCore.ReflectionHelpers;

// ReSharper disable once CheckNamespace
namespace Tiers.T8200
{
	internal class SerialPortData<TRow, TEnum> : ISerialPortData where TRow : Row, new() where TEnum : struct
	{
		/// <summary>
		/// Record 1 of the item, captured at construction; it stays null when the instance is
		/// unsupported.
		/// </summary>
		private readonly TRow _row;

		public SerialPortProtocol Protocol { get; }
		public string Name { get; }
		public bool IsSupported { get; }
		public string EnabledUiid { get; }
		public string PortUiid { get; }
		public string FlowControlUiid { get; }

		private readonly Func<TRow, TEnum> _getEnabled;
		private readonly Action<TRow, TEnum> _setEnabled;
		/// <summary>
		/// Convert between the protocol's own enabled enum and a bool, so IsEnabled works for any
		/// TEnum.
		/// </summary>
		private readonly Func<TEnum, bool> _toBool;
		private readonly Func<bool, TEnum> _fromBool;

		public bool IsEnabled
		{
			get => _toBool(_getEnabled(_row));
			set => _setEnabled(_row, _fromBool(value));
		}

		private readonly Func<TRow, dsdbm_portId_t> _getPort;
		private readonly Action<TRow, dsdbm_portId_t> _setPort;

		public dsdbm_portId_t Port
		{
			get => _getPort(_row);
			set => _setPort(_row, value);
		}

		private readonly Func<TRow, hwscom_flowControl_t> _getFlowControl;
		private readonly Action<TRow, hwscom_flowControl_t> _setFlowControl;

		public hwscom_flowControl_t FlowControl
		{
			get => _getFlowControl(_row);
			set => _setFlowControl(_row, value);
		}

		private readonly Action _resetPortToDefault;

		public void ResetPortToDefault()
		{
			// Null when the instance is unsupported, so the call then does nothing.
			_resetPortToDefault?.Invoke();
		}

		public bool IsUsingPort(dsdbm_portId_t port)
		{
			// A disabled protocol never counts as using a port, even if one is stored.
			return IsEnabled && Port == port;
		}

		public bool IsUsingFlowControl(hwscom_flowControl_t flowControl)
		{
			return IsEnabled && FlowControl == flowControl;
		}

		public IEnumerable<SerialPortProtocol> ProtocolsToIgnore { get; }

		public SerialPortData(
			SerialPortProtocol protocol, string name, DataSchemaItem<TRow> item,
			Expression<Func<TRow, TEnum>> getEnabled, Expression<Func<TRow, dsdbm_portId_t>> getPort, Expression<Func<TRow, hwscom_flowControl_t>> getFlowControl,
			Func<TEnum, bool> toBool, Func<bool, TEnum> fromBool,
			string enabledFieldName = null, string portFieldName = null)
		{
			Protocol = protocol;
			ProtocolsToIgnore = GetProtocolsToIgnore(Protocol);
			Name = name;
			_toBool = toBool;
			_fromBool = fromBool;
			// Explicit field names take precedence over the property names found in the
			// expressions.
			if (string.IsNullOrEmpty(enabledFieldName))
				enabledFieldName = ReflectionHelpers.GetPropertyName(getEnabled);
			if (string.IsNullOrEmpty(portFieldName))
				portFieldName = ReflectionHelpers.GetPropertyName(getPort);

			// Support is decided by the port field alone; the enabled field is looked up without
			// first checking that it exists.
			if (item.Exists() && item.DbItem.Fields.Exists(portFieldName))
			{
				IsSupported = true;

				var enabledField = item.DbItem[enabledFieldName];
				EnabledUiid = enabledField.UIID;
				var portField = item.DbItem[portFieldName];
				PortUiid = portField.UIID;

				// With a getEnabled expression, getPort is compiled as well and setters come from
				// MakeSetter; without one, the lambdas go through the fields at the row's
				// RecordNumber.
				if (getEnabled != null)
				{
					_getEnabled = getEnabled.Compile();
					_setEnabled = ReflectionHelpers.MakeSetter(getEnabled).Compile();
					_getPort = getPort.Compile();
					_setPort = ReflectionHelpers.MakeSetter(getPort).Compile();
				}
				else
				{
					_getEnabled = r => (TEnum)(object)enabledField.get_ValueLong(r.RecordNumber);
					_setEnabled = (r, v) => enabledField.set_ValueLong(r.RecordNumber, (int)(object)v);
					_getPort = r => (dsdbm_portId_t)portField.get_ValueLong(r.RecordNumber);
					_setPort = (r, v) => portField.set_ValueLong(r.RecordNumber, (int)(object)v);
				}

				if (getFlowControl != null)
				{
					_getFlowControl = getFlowControl.Compile();
					_setFlowControl = ReflectionHelpers.MakeSetter(getFlowControl).Compile();
					// Unlike EnabledUiid and PortUiid, which come from the fields' UIID, this is
					// the expression's property name; it stays null without a flow-control
					// expression.
					FlowControlUiid = ReflectionHelpers.GetPropertyName(getFlowControl);
				}
				else
				{
					// Without flow-control support, reads give NONE and writes throw.
					_getFlowControl = r => hwscom_flowControl_t.FLOW_CONTROL_NONE;
					_setFlowControl = (r, v) => throw new NotSupportedException();
				}

				// Resets record 1 only, the same record as _row.
				_resetPortToDefault = () => portField.ResetToDefault(1);
				_row = item[1];
			}
			else
			{
				IsSupported = false;
				// These lambdas ignore their row argument, so IsEnabled and Port work even though
				// _row is null.
				_getEnabled = r => _fromBool(false);
				_getPort = r => dsdbm_portId_t.PORT_NULL;
				_getFlowControl = r => hwscom_flowControl_t.FLOW_CONTROL_NONE;
				_setEnabled = (r, v) => throw new NotSupportedException();
				_setPort = (r, v) => throw new NotSupportedException();
				_setFlowControl = (r, v) => throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Example: Ccdi gives [Ccdi, Rap, Pai]; Rap or Pai gives itself plus Ccdi; any other
		/// protocol gives only itself.
		/// </summary>
		private static IEnumerable<SerialPortProtocol> GetProtocolsToIgnore(SerialPortProtocol protocol)
		{
			var result = new List<SerialPortProtocol> { protocol };

			if (protocol == SerialPortProtocol.Ccdi)
				result.AddRange(new[] { SerialPortProtocol.Rap, SerialPortProtocol.Pai });
			else if (protocol == SerialPortProtocol.Rap || protocol == SerialPortProtocol.Pai)
				result.Add(SerialPortProtocol.Ccdi);

			return result;
		}
	}
}
