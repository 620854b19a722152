/*
 * Finds residents attached to a farm whose archived permanent or temporary registration is only
 * partly filled in, or records a departure place without a departure date. For each one it builds
 * a reason text. The constructor runs the designer setup, sets the header from ComponentText and
 * assigns the query to SQLQuery. The query returns id, fullname, account, reg_addr and farmid.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core.Forms;

namespace IXDARIA.SysaVio.PKniga.Service.DataErrorViewer
{
    /// <summary>
    /// Неполные регистрационные архивные данные
    /// </summary>
    [ComponentAttribute("IXDARIA.PKniga.Service.DataErrorViewer.NoArchReg", "Неполные регистрационные архивные данные", "")]
    public class cmpNoArchReg : cmdPersonBase, IFormComponent
    { 
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// In fullname, each coalesce(part||' ','') drops a null name part instead of nulling the
        /// whole name. For example, Ivanov, a null name and Petrovich give 'Ivanov Petrovich ' with
        /// a trailing space.
        /// </summary>
        public cmpNoArchReg()
        {
            InitializeComponent();
            this.vistaHeaderPanel1.Text = ComponentText;
            // Archived rows are those with archived = 1, and a null flag counts as 0. The join
            // also drops rows in which every checked field is empty, so a blank archived record
            // acts like no record. A row is partial when some of those fields are null but not
            // all: date_from set with address_id null yields 'Постоянная: Нет адреса; '. Each iif
            // falls back to trim('') rather than null, because one null piece would null the whole
            // reg_addr. A person with several matching archived rows of each kind appears once per
            // pair.
            SQLQuery = @"select
                   p.id,
                   coalesce(p.surname||' ','')||coalesce(p.name||' ','')||coalesce(p.patronymic||' ','') as fullname,
                   pf.account_number as account,
                   iif(((pr.date_from is null or pr.address_id is null) and not(pr.date_from is null and pr.address_id is null)) or (pr.fall_date is null and pr.fall_place is not null),
                       'Постоянная: '
                       ||iif(pr.date_from is null, 'Нет даты начала; ', trim(''))
                       ||iif(pr.address_id is null, 'Нет адреса; ',  trim(''))
                       ||iif(pr.fall_date is null and pr.fall_place is not null, 'Не указана дата выбытия;', trim('')),
                       trim(''))
                   ||
                   iif(((tr.date_from is null or tr.date_to is null or tr.address_id is null) and not(tr.date_from is null and tr.date_to is null and tr.address_id is null)) or (tr.fact_dept_date is null and tr.fact_dept_place is not null),
                        'Временная: '
                        ||iif(tr.date_from is null, 'Нет даты начала; ', trim(''))
                        ||iif(tr.date_to is null, 'Нет даты окончания; ', trim(''))
                        ||iif(tr.address_id is null, 'Нет адреса;',trim(''))
                        ||iif(tr.fact_dept_date is null and tr.fact_dept_place is not null, 'Не указана дата выбытия;', trim(''))
                        ||iif(pr.newcomer_from is null and pr.fall_place is not null, 'Не указан адрес прибытия(откуда);', trim('')),
                        trim(''))
                   as reg_addr,                   
                   pf.id as farmid
                  from
                   persons p
                   left join person_registration pr on (pr.person_id = p.id and coalesce(pr.archived, 0) = 1 and not(pr.date_from is null and pr.address_id is null))
                   left join person_temp_registrations tr on (tr.person_id = p.id and coalesce(tr.archived, 0) = 1 and not(tr.date_from is null and tr.date_to is null and tr.address_id is null))
                   left join pkniga_farms pf on (pf.id = p.farm_id)
                  where
                   (((pr.date_from is null or pr.address_id is null) and not(pr.date_from is null and pr.address_id is null))
                   or
                   ((tr.date_from is null or tr.date_to is null or tr.address_id is null) and not(tr.date_from is null and tr.date_to is null and tr.address_id is null))
                   or
                   (pr.fall_date is null and pr.fall_place is not null)
                   or
                   (tr.fact_dept_date is null and tr.fact_dept_place is not null))
                   and farm_id is not null and p.farm_id is not null";
        }

        public string ComponentName
        {
            get { return "IXDARIA.PKniga.Service.DataErrorViewer.NoArchReg"; }
        }

        public string ComponentText
        {
            get { return "Неполные регистрационные архивные данные"; }
        }


        /// <summary>
        /// Releases the container only on an explicit dispose; when disposing is false, control
        /// goes straight to the base.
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
        /// Creates the container that Dispose releases; the form needs no other designer setup.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "cmpNoArchReg";
        }
    }
}
