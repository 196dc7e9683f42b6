using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PrineNo
{
	public class ConfigObject
	{
		public int ThumbSize //썸네일 사이즈 0 = 50pixel 1 = 70pixel 2= 100piexel 
		{ get; set; }
		public int PhotoCount //자료기간 조회시 현장사진 수 
		{ get; set; }
		public int MarkerType // 지도상 마커 모양
		{ get; set; }
		public int MarkerSize //지도상 마커 크기
		{ get; set; }
		public Color MarkerColor //지도상 마커 색상
		{ get; set; }
		public int SelectedItem //어떤 조사데이터가 선택되었는지
		{ get; set; }
		public bool Border //사진보고서 인쇄시 테두리 여부
		{ get; set; }
		public bool Writer //사진보고서 인쇄시 작성자명 보기여부
		{ get; set; }
		public bool Header //사진보고서 인쇄시 상단 사업명 보기여부
		{ get; set; }
		public bool WaterSystem
		{ get; set; }
		public string Title
		{ get; set; }
		public int AutoScale
		{ get; set; }
		public bool SiteZoom
		{ get; set; }
		public bool ShowNotice
		{ get; set; }
		public bool RegionBackColor
		{ get; set; }
		public bool ShowDate //기간조회 팝업시 기간 보기 체크 여부
		{ get; set; }
		/// <summary>
		/// Nothing in this class sets this flag when a property changes. Whoever changes a setting
		/// must set it to true, or the change is lost at exit.
		/// </summary>
		public bool Modified // 현재 프로그램에 사용되고 있는 값중 기존과 다른 값은 true로 설정 후 프로그램 종료 시 저장용도 
		{ get; set; }
		/// <summary>
		/// Starts unmodified, so a freshly built object is not saved on exit unless a setting is
		/// changed afterwards.
		/// </summary>
		public ConfigObject()
		{
			Modified = false;
		}
		/// <summary>
		/// Maps the stored ThumbSize index to a pixel edge: 0 gives 50, 1 gives 70, 2 gives 100.
		/// Any other index returns 0, so callers must keep ThumbSize within 0 to 2.
		/// </summary>
		public int GetThumbSize()
		{
			int size = 0;
			if (ThumbSize == 0)
			{
				size = 50;
			}
			else if (ThumbSize == 1)
			{
				size = 70;
			}
			else if (ThumbSize == 2)
			{
				size = 100;
			}
			return size;
		}
		/// <summary>
		/// Maps the MarkerSize index to a marker size: 0 gives 15, 1 gives 20, 2 gives 24. Any
		/// other index returns 0.
		/// </summary>
		public int GetMarkerSize()
		{
			int size = 0;
			if (MarkerSize == 0)
			{
				size = 15;
			}
			else if (MarkerSize == 1)
			{
				size = 20;
			}
			else if (MarkerSize == 2)
			{
				size = 24;
			}
			return size;
		}
	}
}
