/*
 * Writes an earlier event of today to the application's event file, opens the main window and
 * checks that its live event list holds that event followed by the start event. It also checks
 * that the event list view shows the event's text.
 */
using System;
using System.Linq;
using IPCameraMonitor;
using Xunit;

public class StartupTests
{
    [Fact]
    public void MainWindowLoadsTodaysEventsAndListsTheStart()
    {
        ProgramSetup.Init();
        // An event of earlier today in the application's event file is read back at the start.
        EventItemList earlier = new EventItemList();
        earlier.Add(DateTime.Today, int.MinValue, EventType.ApplicationLogout, -1, "Application", "earlier");
        Assert.True(earlier.Save(MainForm.m_strDefaultFilePath));

        using (MainForm form = new MainForm())
        {
            form.Show();
            EventItem[] items = form.m_pLiveEventList.GetEventItem(EventItemList.ThroughFilter, null);
            Assert.Equal(new[] { EventType.ApplicationLogout, EventType.ApplicationStart }, items.Select(i => i.Type).ToArray());
            // Column 2 of each row holds the event's text.
            Assert.Contains("earlier", form.Controls.Find("list_EventList", true).Cast<System.Windows.Forms.ListView>().Single().Items.Cast<System.Windows.Forms.ListViewItem>().Select(r => r.SubItems[2].Text));
        }
    }
}
