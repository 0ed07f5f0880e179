using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using MDCv2.Forms;
using MDCv2.Records;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MDCv2.Modules
{
	public partial class PageDriverSet : XtraUserControl, IModule, IMonitor
	{
		#region <<< 필드 속성(Field Property) >>>

		/// <summary>
		/// 속성정보를 구한다.
		/// </summary>
		public Pages Type { get; } = Pages.DriverSet;

		/// <summary>
		/// 갱신 주소 범위를 구한다.
		/// </summary>
		public ushort[] MinAddress { get; } = new ushort[] { 950, 980 };
		/// <summary>
		/// 갱신 주소 개수를 구한다.
		/// </summary>
		public ushort[] CountAddress { get; } = new ushort[] { 10, 6 };

		/// <summary>
		/// 드라이버 정보 표시항목
		/// </summary>
		class DriverSetItem
		{
			/// <summary>
			/// 드라이버 설정항목 수량을 구한다.
			/// </summary>
			public static int Count { get; } = 16;

			/// <summary>
			/// MAC주소 범위를 구한다.
			/// </summary>
			public static int MacAddressLimit { get; } = 0xFFFFF;

			/// <summary>
			/// 설정값 데이터 컬렉션을 구한다.
			/// </summary>
			public List<int> Values { get; } = new List<int>();

			/// <summary>
			/// 드라이버 설정 항목을 생성하는 생성자 함수
			/// </summary>
			public DriverSetItem() 
			{
				// -----------------------------------------------
				// 설정값 리스트를 추가한다.
				this.Values.AddRange(new int[DriverSetItem.Count - this.Values.Count]);
				// -----------------------------------------------
			}

			/// <summary>
			/// 판매처 로그인 비밀번호
			/// </summary>
			public string Password { get; set; }

			/// <summary>
			/// 판매처 로그인 상태를 구한다.
			/// </summary>
			public bool IsLogin
			{
				// Login is a plain string comparison on every read. A wrong entry is cleared in
				// CellValueChanged, so the hidden rows stay hidden.
				get
				{
					// --------------------------------------------
					// 판매처 로그인 상태를 구한다.
					return this.Password == "DEALER_PASSWORD_PLACEHOLDER";
					// --------------------------------------------
				}
			}

			/// <summary>
			/// 드라이버 설정 초기화 값을 가져오거나 설정한다.
			/// </summary>
			public string Reset { get; set; }

			/// <summary>
			/// 드라이버 버전을 구한다.
			/// </summary>
			public float Version
			{
				// The register holds the version times 10. For example, 23 reads as 2.3.
				get
				{
					// ---------------------------
					// 값을 반환한다.
					return (this.Values[0]) / 10.0f;
					// ---------------------------
				}
				// Rounded on the way back, so 2.3f is stored as 23.
				set
				{
					// --------------------------------
					// 값을 할당한다.
					this.Values[0] = Convert.ToInt32(value * 10.0f);
					// --------------------------------
				}
			}

			/// <summary>
			/// 드라이버 감속비를 구한다.
			/// </summary>
			public double GearRatio
			{
				// A model index outside the ratio table falls back to entry 0 instead of throwing.
				get
				{
					// ---------------------------------
					// 값을 반환한다.
					return this.DriverModel >= Texts.DriverRatio.Length ? Texts.DriverRatio[0] : Texts.DriverRatio[this.DriverModel];
					// ---------------------------------
				}
			}

			/// <summary>
			/// 드라이버 기어 효율을 가져오거나 설정한다.
			/// </summary>
			public int GearEfficiency
			{
				// Register 953.
				get
				{
					// ---------------------------
					// 값을 반환한다.
					return Values[3];
					// ---------------------------
				}
				set
				{
					// --------------------------------
					// 값을 할당한다.
					this.Values[3] = value;
					// --------------------------------
				}
			}

			/// <summary>
			/// 드라이버 모델명을 구한다.
			/// </summary>
			public int DriverModel
			{
				// Register 954. It is also the index into the model and ratio tables.
				get
				{
					// ----------------------
					// 값을 반환한다.
					return this.Values[4];
					// ----------------------
				}
				set
				{
					// ---------------------------
					// 값을 할당한다.
					this.Values[4] = value;
					// ---------------------------
				}
			}

			/// <summary>
			/// 드라이버 시리얼번호를 구한다.
			/// </summary>
			public string DriverSerial
			{
				// The serial is 10 digits: two digits each from Values[5] and Values[6], a literal
				// "01", then two digits each from Values[7] and Values[8]. Values 12, 3, 12, 34
				// render as "1203011234".
				get
				{
					// ----------------------------------------------------
					// 시리얼번호를 구문하여 반환한다.
					return string.Format("{0:D2}{1:D2}01{2:D2}{3:D2}", this.Values[5], this.Values[6], this.Values[7], this.Values[8]);
					// ----------------------------------------------------
				}
				set
				{
					// ---------------------------------------------
					// 보내진 값을 분해한다.
					var array = value.Select((c, index) => new { c, index })
						.GroupBy(x => x.index / 2)
						.Select(group => group.Select(element => element.c))
						.Select(chars => new string(chars.ToArray()))
						.ToList();
					// ---------------------------------------------
					// 분해된 값을 대입한다.
					for (var i = 0; i < array.Count; i++)
                    {
						if (i != 2)
                        {
							// Pair 2 is the fixed "01" and is skipped, so pairs 3 and 4 move down
							// one slot into Values[7] and Values[8]. For example, "1203011234"
							// splits into 12, 03, 01, 12 and 34, giving Values[5..8] = 12, 3, 12,
							// 34.
							Values[5 + i - (i > 2 ? 1 : 0)] = Convert.ToInt32(array[i]);
						}
                    }
					// ---------------------------------------------
				}
			}

			/// <summary>
			/// 사용자 정의 기어 효율을 가져오거나 설정한다.
			/// </summary>
			public int GearUserEfficiency
			{
				// Register 959.
				get
				{
					// ---------------------------
					// 값을 반환한다.
					return Values[9];
					// ---------------------------
				}
				set
				{
					// --------------------------------
					// 값을 할당한다.
					this.Values[9] = value;
					// --------------------------------
				}
			}

			/// <summary>
			/// 드라이버 맥어드레스를 구한다.
			/// </summary>
			public int MacAddress
			{
				// Only the low nibble of Values[13] is read, so the 0x80 flag set by the setter
				// does not reach the decimal value. The result is 20 bits, 0 to 0xFFFFF.
				get
				{
					// --------------------------
					// 반환값을 연산하여 반환한다.
					return ((this.Values[13] & 0xF) << 16) + (this.Values[14] << 8) + this.Values[15];
					// --------------------------
				}
				set
				{
					// -------------------------
					// 값을 할당한다.
					this.Values[10] = 0x08;
					// The first three MAC bytes are constants written on every set, so only the
					// last three bytes depend on the entered value.
					this.Values[11] = 0xED;
					this.Values[12] = 0x02;
					// The top 4 bits of the 20-bit value go into the low nibble, with 0x80 always
					// set above them. For example, 0x12345 gives Values[13..15] = 0x81, 0x23,
					// 0x45.
					this.Values[13] = 0x80 | (((value >> 16) & 0xF));
					this.Values[14] = (value >> 8) & 0xFF;
					this.Values[15] = value & 0xFF;
					// --------------------------
				}
			}

			/// <summary>
			/// 드라이버 맥어드레스를 16진수 문자열로 구한다.
			/// </summary>
			public string MacAddrHex
			{
				get
				{
					// ----------------------------------------
					// 값을 구문하여 반환한다.
					return string.Format("{0:X2}:{1:X2}:{2:X2}:{3:X2}:{4:X2}:{5:X2}", this.Values[10], this.Values[11], this.Values[12], this.Values[13], this.Values[14], this.Values[15]);
					// ----------------------------------------
				}
			}
		}

		/// <summary>
		/// 드라이버 설정 항목 컬렉션을 구한다.
		/// </summary>
		private BindingList<DriverSetItem> DriverSetList { get; } = new BindingList<DriverSetItem>();

		/// <summary>
		/// 입력범위 설정 팝업 컨트롤을 구한다.
		/// </summary>
		PopupContainerControl PopLimitValue { get; } = new PopupContainerControl();

		#endregion

		#region <<< 초기화 함수(Initializer) >>>

		/// <summary>
		/// 사용자 컨트롤을 생성하는 생성자 함수
		/// </summary>
		public PageDriverSet()
		{
			// Item creation and lookup data binding happen in Load, not here.
			InitializeComponent();
		}

		/// <summary>
		/// 사용자 컨트롤이 로드되었을때 발생되는 이벤트 처리기
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PageDriverSet_Load(object sender, EventArgs e)
		{
			// -------------------------------------------------
			// 초기값을 생성한다.
			this.DriverSetList.Add(new DriverSetItem());
			// -------------------------------------------------
			// 드라이버 모델명을 삽입한다.
			this.repDrvModel.DataSource = Texts.DriverModels.Select((name, index) => new ListItem(index, name)).ToList();
			// -------------------------------------------------
			// 드라이버 감속비를 삽입한다.
			this.repDrvRatio.DataSource = Texts.DriverRatio.Select((ratio, index) => new ListItem(index, string.Format("{0}", ratio))).ToList();
			// -------------------------------------------------
			// 데이터소스를 설정한다.
			this.gcDriverSet.DataSource = this.DriverSetList;
			// -------------------------------------------------
			// 입력범위 설정 폼을 구성한다.
			this.PopLimitValue.Controls.Add(new FormLimitValue());
			// -------------------------------------------------
		}

		#endregion

		#region <<< 이벤트 처리(Event Handler) >>>

		/// <summary>
		/// 테이터 셀 값이 변경되었을때 발생되는 이벤트 처리기
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gcDriverSet_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			// --------------------------------------------------------
			// 현재 행 주소값을 구한다.
			var rowIndex = this.gcDriverSet.FocusedRow.Index;
			// --------------------------------------------------------
			// 현재 행의 인덱스를 구한다.
			for (var i = 0; i < this.gcDriverSet.FocusedRow.ParentRow.Index; i++)
            {
				// The grid row index is relative to its parent category. The direct child counts
				// of earlier categories are added to get one flat index: password 0, serial 1,
				// model 2, version 3, gear efficiency 4, user gear efficiency 5, reset 6, MAC
				// decimal 7, MAC hex 8. The switch cases and the 80 to 120 range checks depend on
				// this order, so adding, removing or reordering rows in the designer shifts every
				// case.
				if (this.gcDriverSet.Rows[i].ChildRows != null) rowIndex += this.gcDriverSet.Rows[i].ChildRows.Count;
			}
			// --------------------------------------------------------
			// 데이터 아이템을 구한다.
			DriverSetItem item = this.DriverSetList[0];
			// --------------------------------------------------------
			// 값이 변경된 행을 판단한다.
			switch (rowIndex)
			{
				// Password row. Its result decides whether serial and model are editable and
				// whether the efficiency, reset and MAC categories are shown. These start disabled
				// or hidden in the designer.
				case 0:
					// ----------------------------
					// 판매처 로그인 상태가 아닐 경우
					if (!item.IsLogin)
                    {
						// --------------------------------
						// 선택항목을 숨긴다.
						this.rowDrvSerialNo.Enabled = false;
						this.rowDrvModel.Enabled = false;
						this.catDrvGearEff.Visible = false;
						this.catDrvInit.Visible = false;
						this.catMacAddr.Visible = false;
						// Clearing the password keeps IsLogin false until a correct password is
						// entered again.
						item.Password = string.Empty;
						// --------------------------------
					}
					else
                    {
						// ---------------------------------
						// 선택항목을 표시한다.
						this.rowDrvSerialNo.Enabled = true;
						this.rowDrvModel.Enabled = true;
						this.catDrvGearEff.Visible = true;
						this.catDrvInit.Visible = true;
						this.catMacAddr.Visible = true;
						// ---------------------------------
					}
					// ----------------------------
					break;
				// Serial row. The 10-digit text is split back into registers 955 to 958, and
				// characters 4 and 5 (the fixed "01") are never sent. For "1203011234",
				// substring(6,4) is 1234, so 957 gets 12 and 958 gets 34. A text shorter than 10
				// characters throws from Substring.
				case 1:
					// ---------------------------------------------------------
					// 값을 할당한다.
					this.ChangedValue?.Invoke(955, Convert.ToUInt16(string.Format("{0}", e.Value).Substring(0, 2)));
					this.ChangedValue?.Invoke(956, Convert.ToUInt16(string.Format("{0}", e.Value).Substring(2, 2)));
					this.ChangedValue?.Invoke(957, (ushort)(Convert.ToInt32(string.Format("{0}", e.Value).Substring(6, 4)) / 100));
					this.ChangedValue?.Invoke(958, (ushort)(Convert.ToInt32(string.Format("{0}", e.Value).Substring(6, 4)) % 100));
					// ---------------------------------------------------------
					break;
				// The model index is written to register 954, which is Values[4].
				case 2:
					// -------------------------------------------------
					// 값을 할당한다.
					this.ChangedValue?.Invoke(954, Convert.ToUInt16(e.Value));
					// -------------------------------------------------
					break;
				// Rows 4 and 5 are also handled in QueryResultValue with the trackbar value.
				case 4:
					// -------------------------------------------------
					// 값을 할당한다.
					this.ChangedValue?.Invoke(953, Convert.ToUInt16(e.Value));
					// -------------------------------------------------
					break;
				case 5:
					// -------------------------------------------------
					// 값을 할당한다.
					this.ChangedValue?.Invoke(959, Convert.ToUInt16(e.Value));
					// -------------------------------------------------
					break;
				// The reset code is written to register 970, then the field is cleared so the
				// masked entry does not stay in the cell.
				case 6:
					// -------------------------------------------------
					// 값을 할당한다.
					this.ChangedValue?.Invoke(970, Convert.ToUInt16(e.Value));
					// reset 초기화
					item.Reset = string.Empty;
					// -------------------------------------------------
					break;
				// The grid has already stored the new value through the MacAddress setter, so the
				// six bytes in Values[10..15] are current and are sent as registers 980 to 985.
				case 7:
					// -------------------------------------------------
					// MAC어드레스 주소 갱신
					var rowValues = item.Values.Skip(10).Take(6).ToList();
					// mac어드레스
					for (var i = 0; i < this.CountAddress[1]; i++)
					{
						// 값을 할당한다.
						this.ChangedValue?.Invoke((ushort)(this.MinAddress[1] + i), (ushort)rowValues[i]);
					}
					// -------------------------------------------------
					break;
			}
			// --------------------------------------------------------
		}

		/// <summary>
		/// 테이터 셀이 검증되었을때 발생되는 이벤트 처리기
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gcDriverSet_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
		{
			// ---------------------------------------------------------------
			// 컨트롤이 팝업이 아닐 경우, 처리하지 않는다.
			if (this.gcDriverSet.ActiveEditorViewInfo.Item?.GetType() != typeof(RepositoryItemPopupContainerEdit)) return;
			// ---------------------------------------------------------------
			// 현재 행 주소값을 구한다.
			var rowIndex = this.gcDriverSet.FocusedRow.Index;
			// ---------------------------------------------------------------
			// 현재 행의 인덱스를 구한다.
			for (var i = 0; i < this.gcDriverSet.FocusedRow.ParentRow.Index; i++)
			{
				// Same flattening as in CellValueChanged. Rows 4 and 5 get the range 80 to 120,
				// and all other popup rows get 0 to MacAddressLimit (1048575).
				if (this.gcDriverSet.Rows[i].ChildRows != null) rowIndex += this.gcDriverSet.Rows[i].ChildRows.Count;
			}
			// ---------------------------------------------------------------
			// 입력값을 구한다.
			var num = e.Value;
			// ---------------------
			if (!string.IsNullOrWhiteSpace(string.Format("{0}", num)))
			{
				// 값이 허용되지 않았을 경우
				if (!int.TryParse(string.Format("{0}", num), out int value))
					e.ErrorText = "Invalid format value entered.";
				// 값이 범위에 포함되지 않았을 경우
				else if (value < (rowIndex == 4 || rowIndex == 5 ? 80 : 0) || value > (rowIndex == 4 || rowIndex == 5 ? 120 : DriverSetItem.MacAddressLimit))
					e.ErrorText = string.Format("The value is out of range.{0}{1} ~ {2}.", System.Environment.NewLine, rowIndex == 4 || rowIndex == 5 ? 80 : 0, rowIndex == 4 || rowIndex == 5 ? 120 : DriverSetItem.MacAddressLimit);
				// 값을 허용했을 경우
				else
					return;
			}
			else 
				e.ErrorText = "Please enter a value.";
			// ---------------------
			// 고유 처리기에게 넘겨지는 것을 방지한다.
			e.Valid = false;
			// ---------------------------------------------------------------
		}

		/// <summary>
		/// 리포지토리 팝업이 표시됐을 때 발생되는 이벤트 처리기
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void repItem_QueryPopUp(object sender, CancelEventArgs e)
		{
			// ------------------------------------------------------------------
			// 팝업이 트랙바가 아닌경우
			if (!(sender is PopupContainerEdit repItem)) return;
			// ------------------------------------------------------------------
			// 팝업을 설정한다.
			repItem.Properties.PopupControl = this.PopLimitValue;
			var repItemPopup = repItem.Properties.PopupControl;
			// The popup is used only when it hosts a FormLimitValue, and the trackbar is read from
			// that form below.
			if (repItemPopup != null)
            {
				var control = repItemPopup.Controls.OfType<FormLimitValue>().FirstOrDefault();
				if (control == null) return;
			}
			else return;
            // ------------------------------------------------------------------
            // 현재 행 주소값을 구한다.
            var rowIndex = this.gcDriverSet.FocusedRow.Index;
			// --------------------------------------------------------
			// 현재 행의 인덱스를 구한다.
			for (var i = 0; i < this.gcDriverSet.FocusedRow.ParentRow.Index; i++)
			{
				// Same flattening as in CellValueChanged, so the trackbar range matches the row
				// being edited.
				if (this.gcDriverSet.Rows[i].ChildRows != null) rowIndex += this.gcDriverSet.Rows[i].ChildRows.Count;
			}
			// --------------------------------------------------------
			// 팝업에 설정을 배치한다.
			repItemPopup.AutoSize = false;
			// The popup is fixed at 250 by 55 and cannot be resized.
			repItemPopup.MinimumSize = new Size(250, 55);
			repItemPopup.Size = repItemPopup.MinimumSize;
			repItemPopup.PopupContainerProperties.PopupSizeable = false;
			repItemPopup.PopupContainerProperties.ShowPopupCloseButton = false;
			// 트랙바를 구한다.
			var track = repItemPopup.Controls.OfType<FormLimitValue>().ToList()[0].Controls.OfType<TrackBarControl>().ToList()[0];
			// The list indexer already throws when the form has no trackbar, so this check only
			// guards a null entry.
			if (track == null) return;
			// 트랙바 범위 설정을 구한다.
			var properties = track.Properties;
			// ------------------------------------------------------------------
			var min = rowIndex == 4 || rowIndex == 5 ? 80 : 0;
			// Rows other than 4, 5 and 7 get a 0 to 0 range, which pins the trackbar at 0.
			var max = rowIndex == 4 || rowIndex == 5 ? 120 : rowIndex == 7 ? DriverSetItem.MacAddressLimit : 0;
			// ------------------------
			while (properties.Minimum != min || properties.Maximum != max)
			{
				properties.Minimum = min;
				properties.Maximum = max;
			}
			// ------------------------------------------------------------------
			// 트랙바 설정을 입력한다.
			properties.Labels.Clear();
			properties.Labels.Add(new DevExpress.XtraEditors.Repository.TrackBarLabel(string.Format("{0}", properties.Minimum), properties.Minimum));
			properties.Labels.Add(new DevExpress.XtraEditors.Repository.TrackBarLabel(string.Format("{0}", properties.Maximum), properties.Maximum));
			// These are integer tenths and halves of the range. For 80 to 120, the tick frequency
			// and small change are 4 and the large change is 20. For a 0 to 0 range all three are
			// 0.
			properties.TickFrequency = (properties.Maximum - properties.Minimum) / 10;
			properties.SmallChange = (properties.Maximum - properties.Minimum) / 10;
			properties.LargeChange = (properties.Maximum - properties.Minimum) / 2;
			// ------------------------------------------------------------------
			// 트랙바 설정을 입력한다.
			try
            {
				// An empty or unparseable cell starts the trackbar at the minimum instead of
				// failing the popup.
				track.Value = (!string.IsNullOrWhiteSpace(repItem.Text) ? Convert.ToInt32(Convert.ToDouble(repItem.EditValue)) : properties.Minimum);
            }
			catch (Exception)
            {
				track.Value = properties.Minimum;
            }
			// ------------------------------------------------------------------
		}

		/// <summary>
		/// 리포지토리 팝업 외부에서 값이 반환될때 발생되는 이벤트 처리기
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void repItem_QueryResultValue(object sender, QueryResultValueEventArgs e)
		{
			// ------------------------------------------------------------------
			// 팝업이 트랙바가 아닌경우
			if (!(sender is PopupContainerEdit repItem)) return;
			// ------------------------------------------------------------------
			var repItemPopup = repItem.Properties.PopupControl;
			// Same guard as in QueryPopUp, so the trackbar lookup below has a form to search.
			if (repItemPopup != null)
			{
				var control = repItemPopup.Controls.OfType<FormLimitValue>().FirstOrDefault();
				if (control == null) return;
			}
			else return;
			// ------------------------------------------------------------------
			// 트랙바를 구한다.
			var track = repItemPopup.Controls.OfType<FormLimitValue>().ToList()[0].Controls.OfType<TrackBarControl>().ToList()[0];
			// As in QueryPopUp, a missing trackbar throws from the indexer before this check.
			if (track == null) return;
			// ------------------------------------------------------------------
			// 현재 행 주소값을 구한다.
			var rowIndex = this.gcDriverSet.FocusedRow.Index;
			// --------------------------------------------------------
			// 현재 행의 인덱스를 구한다.
			for (var i = 0; i < this.gcDriverSet.FocusedRow.ParentRow.Index; i++)
			{
				// Same flattening as in CellValueChanged, so the switch below selects the row
				// being edited.
				if (this.gcDriverSet.Rows[i].ChildRows != null) rowIndex += this.gcDriverSet.Rows[i].ChildRows.Count;
			}
			// --------------------------------------------------------
			// 값이 같으면 넘어간다.
			if ((rowIndex == 4 ? this.DriverSetList[0].GearEfficiency : rowIndex == 5 ? this.DriverSetList[0].GearUserEfficiency : this.DriverSetList[0].MacAddress) == track.Value) return;
			// ------------------------------------------------------------------
			// 값을 구소화 한다.
			int trackValue = track.Value;
			// ------------------------------------------------------------------
			// 현재 행의 인덱스를 구한다.
			switch (rowIndex)
			{
				// Gear efficiency is kept locally and written to register 953, the register that
				// Values[3] is loaded from.
				case 4:
					// -------------------------------------------------
					// 값을 할당한다.
					this.DriverSetList[0].GearEfficiency = trackValue;
					this.ChangedValue?.Invoke(953, (ushort)trackValue);
					// -------------------------------------------------
					break;
				// User gear efficiency goes to register 959, which is Values[9].
				case 5:
					// -------------------------------------------------
					// 값을 할당한다.
					this.DriverSetList[0].GearUserEfficiency = trackValue;
					this.ChangedValue?.Invoke(959, (ushort)trackValue);
					// -------------------------------------------------
					break;
				// The 20-bit value is first expanded into the six MAC bytes by the MacAddress
				// setter, then all six are sent to registers 980 to 985.
				case 7:
					// -------------------------------------------------
					// 값을 할당한다.
					this.DriverSetList[0].MacAddress = trackValue;
					// MAC어드레스 주소 갱신
					var rowValues = this.DriverSetList[0].Values.Skip(10).Take(6).ToList();
					// mac어드레스
					for (var i = 0; i < this.CountAddress[1]; i++)
					{
						// 값을 할당한다.
						this.ChangedValue?.Invoke((ushort)(this.MinAddress[1] + i), (ushort)rowValues[i]);
					}
					// -------------------------------------------------
					break;
			}
			// ------------------------------------------------------------------
			// 값 검증 실패가 아닐 경우.
			if (string.IsNullOrWhiteSpace(repItem.ErrorText)) return;
			// ------------------------------------------------------------------
			// 값을 전달한다.
			e.Value = trackValue;
			// ------------------------------------------------------------------
		}

		#endregion
		
		#region <<< 모니터 모듈 구현(Monterable Implementation) >>>

		/// <summary>
		/// 주소 변경 이벤트 처리기를 가져오거나 설정한다.
		/// </summary>
		public ChangedValueDelegate ChangedValue { get; set; }

		/// <summary>
		/// 응답 대상 주소를 구한다.
		/// </summary>
		public ushort[] MorAddress { get; }
		/// <summary>
		/// 응답 대상 개수를 구한다.
		/// </summary>
		public ushort[] MorCount { get; }
		/// <summary>
		/// 모니터 모듈을 활성화 하는지 여부
		/// </summary>
		public bool Activate { get; set; }
		/// <summary>
		/// 모니터 모듈이 모니터 할 수 있는지 여부를 가져오거나 설정한다.
		/// </summary>
		public bool MonitorState { get; set; }
		/// <summary>
		/// 모니터 요청 간격을 가져오거나 설정한다.
		/// </summary>
		public DateTime RequestIntervalTime { get; set; }
		/// <summary>
		/// 모니터 모듈의 요청 상태를 가져오거나 설정한다.
		/// </summary>
		public bool RequestState { get; set; } = true;

		/// <summary>
		/// 주소 및 개수를 근간으로 데이터를 갱신한다.
		/// </summary>
		/// <param name="addr">시작 주소</param>
		/// <param name="count">응답받은 개수</param>
		/// <param name="values">응답받은 값</param>
		public void UpdateValue(int addr, int count, int[] values)
		{
			// ------------------------------------------
			// 데이터를 갱신한다.
			for (var i = 0; i < count; i++)
			{
				// 범위를 벗어날 경우 종료한다.
				if (addr < this.MinAddress[0] || addr > (this.MinAddress[1] + this.CountAddress[1])) return;
				// ------------------------------------------
				// 범위에 따른 주소를 변경한다.
				var logAddr = (addr - (addr < this.MinAddress[1] ? this.MinAddress[0] : this.MinAddress[1]));
				// Values holds two register blocks back to back. 950 to 959 map to indices 0 to 9,
				// and 980 to 985 map to indices 10 to 15. For example, addr 980 with i = 2 gives 0
				// + 10 + 2 = 12, and addr 953 with i = 0 gives 3.
				var blockStart = addr < this.MinAddress[1] ? 0 : this.CountAddress[0];
				// The block offset is chosen once from the start address, so a response that
				// starts in the first block keeps indexing from 0 for every i.
				var uIndex = logAddr + blockStart + i;
				// ------------------------------------------
				// 응답받은 데이터만큼 테이블을 갱신한다.
				this.DriverSetList[0].Values[uIndex] = values[i];
				// ------------------------------------------
			}
			// ------------------------------------------
			// 양식이 비 활성 상태 일 경우
			if (!this.IsHandleCreated) return;
			// ------------------------------------------
			// 양식을 갱신한다.
			this.gcDriverSet.BeginInvoke(new Action(() =>
			{
				// -----------------------------------
				// 양식을 갱신한다.
				this.gcDriverSet.RefreshDataSource();
				// -----------------------------------
			}));
			// ------------------------------------------
		}

		#endregion
	}
}
