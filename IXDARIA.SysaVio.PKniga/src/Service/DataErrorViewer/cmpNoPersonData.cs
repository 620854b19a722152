/*
 * Lists residents who lack any of surname, name, birth date, birthplace or sex, with a text that
 * names the missing fields. The constructor runs the designer setup and sets the header. It then
 * renames the inherited reg_addr grid column to 'Анкетные данные', because here that column
 * carries the missing-field text, and assigns the query to SQLQuery.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Forms;


namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    /// <summary>
    /// Жители без анкетных данных
    /// </summary>
    [ComponentAttribute("IXDARIA.PKniga.Service.DataErrorViewer.NoPersonData", "Жители с неполными анкетными данными", "")]
    public class cmpNoPersonData : cmdPersonBase, IFormComponent
    {
        private System.ComponentModel.IContainer components;

        public cmpNoPersonData()
        {
            InitializeComponent();
            this.vistaHeaderPanel1.Text = ComponentText;
            regaddrDataGridViewTextBoxColumn.HeaderText = "Анкетные данные";
            // The left join keeps residents with no farm; they get a null account and farmid. The
            // outer trim removes the trailing space of the last message. For example, a null
            // surname and a null sex give 'Фамилия: не указана; ' plus 'Пол: не указан ', trimmed
            // to 'Фамилия: не указана; Пол: не указан'.
            SQLQuery = @"select
                            p.id,
                            coalesce(p.surname||' ','')||coalesce(p.name||' ','')||coalesce(p.patronymic||' ','') as fullname,
                            pf.account_number as account,
                            trim(iif(p.surname is null,'Фамилия: не указана; ','')||iif(p.name is null, 'Имя: не указано; ', '')||
                            iif((select strdate from datetostring(p.birthdate)) is null, 'Дата рождения: не указана; ', '')
                            ||iif(p.birthplace_id is null, 'Место рождения: не указано ', '')||iif(p.sex is null, 'Пол: не указан ', ''))
                            as reg_addr,
                            pf.id as farmid
                            from
                            persons p
                            left join pkniga_farms pf on (pf.id = p.farm_id)
                            where
                            p.surname is null or p.name is null or p.birthdate is null or p.birthplace_id is null or p.sex is null";
        }

        public string ComponentName
        {
            get { return "IXDARIA.PKniga.Service.DataErrorViewer.NoPersonData"; }
        }

        public string ComponentText
        {
            get { return "Жители с неполностью заполненными анкетными данными"; }
        }


        /// <summary>
        /// Releases the container only on an explicit dispose, then always defers to the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the components container that Dispose later releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "cmpNoPersonData";
        }
    }
}
