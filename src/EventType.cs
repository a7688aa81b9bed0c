using System;

/// <summary>
/// Kind of an event-list entry. Stored by name in the event files, so members are never renumbered.
/// </summary>
[Serializable]
public enum EventType
{
    ApplicationStart,
    ApplicationLogout,
    ApplicationLoginError,
    ApplicationLoginToAdmin,
    ApplicationLoginToUser,
    ApplicationLoginCancel,
    CametaSettingPreparing,
    CametaSettingStart,
    CametaSettingOK,
    CametaSettingCancel,
    CametaSettingApply,
    CameraSettingStart,
    CameraSettingOK,
    CameraSettingCancel,
    LiveStarting,
    LiveStopping,
    LiveStopDone,
    ManualRecordStart,
    ManualRecordEnd,
    ScheduleRecordStart,
    ScheduleRecordEnd,
    EventRecordStart,
    RecordFileDelete,
    EventFileReadError,
    MotionDetection,
    AudioDetection,
    SensorDetection
}
