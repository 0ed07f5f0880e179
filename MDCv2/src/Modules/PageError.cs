/*
 * Shows eight error slots in a grid and fills their codes from monitored register values. Load
 * binds rows numbered 1 to 8, and UpdateValue maps each address in the window starting at
 * MinAddress[0] to a row, stores its code, then refreshes the grid on its UI thread; it needs Load
 * to have run first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using MDCv2.Records;

namespace MDCv2.Modules
{
	public partial class PageError : DevExpress.XtraEditors.XtraUserControl, IModule, IMonitor
	{
		private const int MaxErrors = 8;

		private BindingList<ErrorItem> ErrorList { get; } = new BindingList<ErrorItem>();
		public Pages Type { get; } = Pages.Error;

		public ushort[] MinAddress { get; } = new ushort[] { 0x155 };
		public ushort[] CountAddress { get; } = new ushort[] { MaxErrors };
		public bool RequestState { get; set; } = true;

		private class ErrorItem
		{
			public ErrorItem(int no)
			{
				Index = no;
			}

			public int Index { get; }
			public int Code { get; set; }

			/// <summary>
			/// Enum.GetName returns null when Code matches no ErrorTypes member.
			/// </summary>
			public string CodeName => Enum.GetName(typeof(ErrorTypes), Code);
			public string Description => Texts.GetDescription((ErrorTypes)Code);
		}

		public PageError()
		{
			InitializeComponent();
		}

		private void PageError_Load(object sender, EventArgs e)
		{
			for (int no = 0; no < MaxErrors; no++)
			{
				ErrorList.Add(new ErrorItem(no + 1));
			}

			gcError.DataSource = ErrorList;
		}

		#region IModule members
		public ChangedValueDelegate ChangedValue { get; set; }
		#endregion
		#region IMonitor members
		public ushort[] MorAddress { get; }
		public ushort[] MorCount { get; }
		public bool Activate { get; set; }
		public bool MonitorState { get; set; }
		public DateTime RequestIntervalTime { get; set; }
		public void UpdateValue(int addr, int count, int[] values)
		{
			for (int no = 0; no < count; no++)
			{
				var value = values[no];

				// Example: addr 0x154, count 3 skips 0x154 and stores values[1] and values[2] in
				// rows 0 and 1.
				if (addr + no >= MinAddress[0] && addr + no < MinAddress[0] + CountAddress[0])
				{
					var index = addr - MinAddress[0] + no;
					ErrorList[index].Code = value;
				}
			}

			// BeginInvoke needs a window handle; stored codes still show once the grid binds.
			if (IsHandleCreated == false)
				return;

			gcError.BeginInvoke(new Action(() => gcError.RefreshDataSource()));
		}
		#endregion
	}
}
