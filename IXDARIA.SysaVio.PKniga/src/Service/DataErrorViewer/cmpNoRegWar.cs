/*
 * Runs the same current-registration check as cmpNoReg with an identical query, but on the
 * cmdPersonBaseWar base and under its own component name. Its caption and display name match
 * cmpNoReg's, so only ComponentName and the base class tell the two apart. The constructor runs
 * the designer setup, sets the header from ComponentText and assigns the query to SQLQuery.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    /// <summary>
    /// Жители без регистраций
    /// </summary>
    [ComponentAttribute("IXDARIA.PKniga.Service.DataErrorViewer.NoRegWar", "Жители без регистрации", "")]
    public class cmpNoRegWar : cmdPersonBaseWar, IFormComponent
    { 
        private System.ComponentModel.IContainer components;

        public cmpNoRegWar()
        {
            InitializeComponent();
            this.vistaHeaderPanel1.Text = ComponentText;
            // Take a current temporary row with date_from and address_id set but date_to null. It
            // is partial, so the temporary part yields 'Временная: Нет даты окончания; ' and the
            // second WHERE branch selects the person. A permanent row with fall_place but no
            // fall_date adds 'Постоянная: Не указана дата выбытия;'. A null archived flag counts
            // as 0, so unflagged rows are treated as current. Several matching rows of each kind
            // give one output row per pair.
            SQLQuery = @"                select
                   p.id,
                   coalesce(p.surname||' ','')||coalesce(p.name||' ','')||coalesce(p.patronymic||' ','') as fullname,
                   pf.account_number as account,
                   iif(((pr.date_from is null or pr.address_id is null) and not(pr.date_from is null and pr.address_id is null)) or (pr.fall_date is null and pr.fall_place is not null),
                       'Постоянная: '
                       ||iif(pr.date_from is null, 'Нет даты начала; ', trim(''))
                       ||iif(pr.address_id is null and tr.address_id is null, 'Нет адреса; ',  trim(''))
                       ||iif(pr.fall_date is null and pr.fall_place is not null, 'Не указана дата выбытия;', trim('')),
                       trim(''))
                   ||
                   iif(((tr.date_from is null or tr.date_to is null or tr.address_id is null) and not(tr.date_from is null and tr.date_to is null and tr.address_id is null)) or (tr.fact_dept_date is null and tr.fact_dept_place is not null),
                        'Временная: '
                        ||iif(tr.date_from is null, 'Нет даты начала; ', trim(''))
                        ||iif(tr.date_to is null, 'Нет даты окончания; ', trim(''))
                        ||iif(tr.address_id is null, 'Нет адреса;',trim(''))
                        ||iif(tr.fact_dept_date is null and tr.fact_dept_place is not null, 'Не указана дата выбытия;', trim('')),
                        trim(''))
                   ||
                   iif((pr.date_from is null and pr.address_id is null) and (tr.date_from is null and tr.address_id is null and tr.date_to is null),
                   'Нет регистрации', trim(''))
                   as reg_addr,                   
                   pf.id as farmid
                  from
                   persons p
                   left join person_registration pr on (pr.person_id = p.id and coalesce(pr.archived, 0) = 0 and not(pr.date_from is null and pr.address_id is null))
                   left join person_temp_registrations tr on (tr.person_id = p.id and coalesce(tr.archived, 0) = 0 and not(tr.date_from is null and tr.date_to is null and tr.address_id is null))
                   left join pkniga_farms pf on (pf.id = p.farm_id)
                  where
                   (((pr.date_from is null or pr.address_id is null) and not(pr.date_from is null and pr.address_id is null)) and (tr.date_from is null or tr.date_to is null or tr.address_id is null)
                   or
                   ((tr.date_from is null or tr.date_to is null or tr.address_id is null) and not(tr.date_from is null and tr.date_to is null and tr.address_id is null))
                   or
                   (pr.fall_date is null and pr.fall_place is not null) and (tr.date_from is null or tr.date_to is null or tr.address_id is null)
                   or
                   (tr.fact_dept_date is null and tr.fact_dept_place is not null))
                   or
                   (pr.date_from is null and pr.address_id is null)
                   and farm_id is not null and p.farm_id is not null";
        }

        public string ComponentName
        {
            get { return "IXDARIA.PKniga.Service.DataErrorViewer.NoRegWar"; }
        }

        public string ComponentText
        {
            get { return "Жители без регистрации"; }
        }


        /// <summary>
        /// Disposes the container only when disposing is true; the base is always called last.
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
        /// Creates the container that Dispose releases and sets the form text.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "cmpNoRegWar";
        }
    }
}
