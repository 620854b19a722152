namespace IXDARIA.SysaVio.MP.Filter
{
  partial class OwnerFilterControl
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Component Designer generated code
    
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.socOwner = new IXDARIA.Core.Controls.ixdariaTextBoxSelectOwner();
      this.sOCFILTERBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.dataSet = new IXDARIA.SysaVio.MP.Data.DataSet();
      ((System.ComponentModel.ISupportInitialize)(this.sOCFILTERBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
      this.SuspendLayout();
      // 
      // socOwner
      // 
      this.socOwner.BackColor = System.Drawing.SystemColors.Window;
      this.socOwner.BindingSource = this.sOCFILTERBindingSource;
      this.socOwner.Database = null;
      this.socOwner.Dock = System.Windows.Forms.DockStyle.Top;
      this.socOwner.FocusSelect = false;
      this.socOwner.ID = null;
      this.socOwner.IdField = "ID";
      this.socOwner.IsJur = null;
      this.socOwner.IsJurField = "ISJUR";
      this.socOwner.Location = new System.Drawing.Point(0, 0);
      this.socOwner.Margin = new System.Windows.Forms.Padding(0);
      this.socOwner.Name = "socOwner";
      this.socOwner.NotClearMessage = false;
      this.socOwner.PromptFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
      this.socOwner.PromptForeColor = System.Drawing.Color.Silver;
      this.socOwner.PromptText = "";
      this.socOwner.PromptTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
      this.socOwner.ReadOnly = true;
      this.socOwner.Size = new System.Drawing.Size(347, 20);
      this.socOwner.TabIndex = 0;
      this.socOwner.Title = "";
      this.socOwner.doSelectPerson += new System.EventHandler(this.socOwner_doSelectPerson);
      this.socOwner.doClearPerson += new System.EventHandler(this.socOwner_doClearPerson);
      // 
      // sOCFILTERBindingSource
      // 
      this.sOCFILTERBindingSource.DataMember = "SOC_FILTER";
      this.sOCFILTERBindingSource.DataSource = this.dataSet;
      // 
      // dataSet
      // 
      this.dataSet.DataSetName = "DataSet";
      this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // OwnerFilterControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.socOwner);
      this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.Name = "OwnerFilterControl";
      this.Size = new System.Drawing.Size(347, 20);
      ((System.ComponentModel.ISupportInitialize)(this.sOCFILTERBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    public Core.Controls.ixdariaTextBoxSelectOwner socOwner;
    private System.Windows.Forms.BindingSource sOCFILTERBindingSource;
    private Data.DataSet dataSet;
    

    #endregion
  }
}
