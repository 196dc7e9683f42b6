/*
 * Shows the projects returned by the API in a grid and, when a row is picked by mouse or by the
 * Up/Down keys, stores its Id in ProjectIndex and fills the checked list with the survey kinds
 * enabled in that project's Kind_Json. The host reads the chosen kinds through SurveyList. It
 * learns what the user did through OnUserInfoEvent, whose sender is a string: "ok", "error" or
 * "logout". getUserProjectList must fill the grid before any row selection or the add button has
 * something to work on.
 */
namespace PrineNo
{
  using DevExpress.XtraEditors;
  using DevExpress.XtraEditors.Controls;
  using DevExpress.XtraGrid.Columns;
  using DevExpress.XtraGrid.Views.Base;
  using DevExpress.XtraGrid.Views.Grid;
  using Newtonsoft.Json.Linq;
  using Newtonsoft.Json;
  using System;
  using System.Windows.Forms;

  /// <summary>
  /// 프로젝트 선택을 위한 컨트롤
  /// 프로젝트 리스트 정보 획득 및 조사분야 선택
  /// </summary>
  public partial class ProjectControl : UserControl
  {
    private ApiServices api = new ApiServices();
    /// <inheritdoc/>
    public ProjectControl()
    {
      this.InitializeComponent();
      // -1 marks that no project has been picked yet; it stays until a row is clicked or reached
      // with the arrow keys.
      this.ProjectIndex = -1;
    }

    /// <summary>
    /// Exposes the list itself, so the host can read CheckedItems after an "ok" event.
    /// </summary>
    public CheckedListBoxControl SurveyList
    {
      get { return this.clbSelectType; }
    }

    private void ProjectControl_Load(object sender, EventArgs e)
    {
    }

    private void gvProjectList_RowClick(object sender, RowClickEventArgs e)
    {
    }

    /// <summary>
    /// 프로젝트 목록 표출
    /// </summary>
    /// <param name="userId">사용자 ID</param>
    /// <param name="access_token">사용자 토큰</param>
    public async void getUserProjectList(string userId, string access_token)
    {
      // The method is async void, so callers cannot await it; the grid fills later, on the UI
      // thread, once the request returns. A null result leaves the grid as it was.
      ProjectInfo[] result = await api.GetProjectPublicList(access_token);
      if (result != null)
      {
        this.gvProjectList.BeginDataUpdate();
        // Clearing the source and the columns makes the grid regenerate columns from ProjectInfo's
        // properties. The fixed indices below depend on that property order.
        this.gcProjectList.DataSource = null;
        this.gvProjectList.Columns.Clear();
        this.gcProjectList.DataSource = result;
        this.gvProjectList.Columns[2].Caption = "프로젝트명";
        this.gvProjectList.Columns[4].Caption = "대상지역 주소";
        this.gvProjectList.Columns[3].Caption = "연구책임자";
        this.gvProjectList.Columns[7].Caption = "시작일";
        this.gvProjectList.Columns[8].Caption = "종료일";
        this.gvProjectList.Columns[0].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gvProjectList.Columns[1].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gvProjectList.Columns[2].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gvProjectList.Columns[3].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gvProjectList.Columns[4].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gvProjectList.Columns[5].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gvProjectList.Columns[6].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gvProjectList.Columns[7].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gvProjectList.Columns[8].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gvProjectList.Columns[9].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        // Indices 0, 1, 5, 6 and 9 are hidden; only the five captioned columns stay visible.
        this.gvProjectList.Columns[0].Visible = false;
        this.gvProjectList.Columns[1].Visible = false;
        this.gvProjectList.Columns[5].Visible = false;
        this.gvProjectList.Columns[6].Visible = false;
        this.gvProjectList.Columns[9].Visible = false;
        this.gvProjectList.BestFitColumns();
        this.gvProjectList.EndDataUpdate();
      }
    }

    private void gvProjectList_RowCellClick(object sender, RowCellClickEventArgs e)
    {
      // Right clicks leave the selection and the survey list unchanged.
      if (e.Button == MouseButtons.Right)
      {
        return;
      }
      var model = this.gvProjectList.GetRow(e.RowHandle) as ProjectInfo;
      ProjectIndex = Convert.ToInt16(model.Id);
      UpdateSurveyType(model);
    }

    private void gvProjectList_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
      {
        // KeyUp fires after the key has moved the focus, so the focused row is the newly reached
        // project. It is null when the grid has no rows.
        ProjectInfo findRow = this.gvProjectList.GetRow(this.gvProjectList.FocusedRowHandle) as ProjectInfo;
        if (findRow != null)
        {
          ProjectIndex = Convert.ToInt16(findRow.Id);
          UpdateSurveyType(findRow);
        }
      }
    }

    /// <summary>
    /// 선택한 프로젝트 식별자
    /// </summary>
    public int ProjectIndex { get; set; }

    private void UpdateSurveyType(ProjectInfo _project)
    {
      // The list is cleared first, so a project without kinds keeps none of the previous project's.
      clbSelectType.Items.Clear();

      // A null or empty Kind_Json shows a message and leaves the list empty. A category other than
      // "0", "1" or "2" also leaves it empty, but without a message.
      if (_project.Kind_Json != null && !_project.Kind_Json.Equals(""))
      {
        var root = JObject.Parse(_project.Kind_Json);

        if (_project.Category.Equals("0"))
        {
          // Array index i maps to the JSON key "type" + (i + 1). For example,
          // {"type1":true,"type3":false} under category "0" adds only CATEGORY1_KIND[0],
          // pre-checked. Missing keys are skipped.
          for (int i = 0; i < UserConstants.CATEGORY1_KIND.Length; i++)
          {
            if (root["type" + (i + 1)] != null)
            {
              if (System.Convert.ToBoolean(root["type" + (i + 1)]))
              {
                clbSelectType.Items.Add(UserConstants.CATEGORY1_KIND[i], true);
              }
            }
          }
        }
        else if (_project.Category.Equals("1"))
        {
          for (int i = 0; i < UserConstants.CATEGORY2_KIND.Length; i++)
          {
            if (root["type" + (i + 1)] != null)
            {
              if (System.Convert.ToBoolean(root["type" + (i + 1)]))
              {
                clbSelectType.Items.Add(UserConstants.CATEGORY2_KIND[i], true);
              }
            }
          }
        }
        else if (_project.Category.Equals("2"))
        {
          for (int i = 0; i < UserConstants.CATEGORY3_KIND.Length; i++)
          {
            if (root["type" + (i + 1)] != null)
            {
              if (System.Convert.ToBoolean(root["type" + (i + 1)]))
              {
                clbSelectType.Items.Add(UserConstants.CATEGORY3_KIND[i], true);
              }
            }
          }
        }
      }
      else
      {
        MessageBox.Show("설정된 조사분야가 없습니다.");
      }
    }

    private void btnGet_Click(object sender, EventArgs e)
    {
      // Both an empty grid and no checked kind block the add; the host still gets "error", after
      // the dialog closes.
      if (gvProjectList.RowCount == 0 || clbSelectType.CheckedItems.Count == 0)
      {
        MessageBox.Show("가져올 데이터가 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
        if (OnUserInfoEvent != null)
        {
          OnUserInfoEvent(("error"), EventArgs.Empty);
        }
      }
      else
      {
        if (OnUserInfoEvent != null)
        {
          // The sender string, not EventArgs, carries the outcome; handlers compare it to "ok",
          // "error" or "logout".
          OnUserInfoEvent(("ok"), EventArgs.Empty);
        }
      }
    }

    /// <inheritdoc/>
    public event EventHandler OnUserInfoEvent;

    private void btnLogout_Click(object sender, EventArgs e)
    {
      if (OnUserInfoEvent != null)
      {
        // Raises the same event as the add button, with sender "logout", so one handler serves
        // both buttons.
        OnUserInfoEvent(("logout"), EventArgs.Empty);
      }
    }
  }
}
