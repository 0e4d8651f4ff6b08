/*
 * Defines what a connection manager provides: device access, an interval, control of sending and
 * listening, and bulk reads of event-log and recorder data that take a BackgroundWorker. New
 * recorder points are pushed to subscribers through AddRecorderPoint. IMessagesMethods is an
 * internal subset for device-info queries and data counts.
 */
using System.Collections.Generic;
using Common;
using System.ComponentModel;
using Communication.Serial.Enums;
using Data;
using Data.Events;
using Data.View;

namespace Communication
{
    public delegate void DelegateAddRecorderPoint(RecorderPointValue point);

	public interface IConnectionManager
	{
		TemperatureConverter TemperatureConverter { get; }

		IDevice Device { get; set; }
		string Name { get; }
		int Interval { get; set; }
		event DelegateAddRecorderPoint AddRecorderPoint;

		void StartSending();
        void CloseSendingTimer();
		void StartListen();
		IList<DeviceEventModel> GetEventsLogger(BackgroundWorker worker, int eventsCount);
		IList<RecorderPointValue> GetRecorderPackage(BackgroundWorker bw, int recorderCount);
		string GetConnectionDescription();
		int DataCountInfo(SerialCommand command);
		IDevice DeviceInfo();
		void Close();
        void CloseEx();
	}

	internal interface IMessagesMethods
	{
		IDevice DeviceInfo();
		IDevice DeviceVwrInfo();
        int DataCountInfo(SerialCommand command);
    }
}
