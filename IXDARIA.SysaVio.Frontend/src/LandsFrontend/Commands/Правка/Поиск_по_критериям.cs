namespace IXDARIA.SysaVio.Frontend.LandsFrontend.Commands.Правка
{
    using System;
    using System.Drawing;

    using IXDARIA.Core.Kernel;
    using IXDARIA.Core;

    [Command("Земли.Правка.Поиск по критериям")]
	/// <summary>
	/// Посик по критериям.
	/// </summary>
	public class Поиск_по_критериям : IModuleCommand
    {
        /// <summary>
        /// Указывает имя команды.
        /// </summary>
        public virtual string Name
        {
            get
            {
                // Must stay equal to the Command attribute value.
                return "Земли.Правка.Поиск по критериям";
			}
		}


        /// <summary>
        /// Заголовок.
        /// </summary>
        public string Title
        {
            get
            {
                return "Поиск по критериям";
            }
        }


        /// <summary>
        /// Подсказка.
        /// </summary>
        public string Hint
        {
            get
            {
                return "";
            }
        }


        /// <summary>
        /// Путь в главном меню.
        /// </summary>
        public string MenuPath
        {
            get
            {
                return "Правка";
            }
        }


        /// <summary>
        /// Выполняет команду.
        /// </summary>
        public virtual void Execute()
        {
            // Looks up the shared search tool by its registered name and casts it to
            // IParamCommand. If that name is not registered, or the command does not take
            // parameters, the cast or the Parameters access fails here, before anything runs.
            IParamCommand cmd = (IParamCommand)SystemManager.Instance.GetCommand("Правка.Поиск.Поиск по критериям");

            // WorkModule must be assigned before Execute runs, because the current address is read
            // from the module at call time.
            cmd.Parameters["AddressItemID"] = WorkModule.InvokeMethod("GetCurrentAddressItemID");
            // Selects the land search tree, so the shared tool searches lands rather than another
            // registry.
            cmd.Parameters["TreeName"] = "IXDARIA.Search.Lands";

            ((ICommand)cmd).Execute();
        }


        /// <summary>
        /// Делегат запуска выполнения команды.
        /// </summary>
        public void Execute(object sender, EventArgs e)
        {
            this.Execute();
        }


        /// <summary>
        /// Картинка для кнопки запуска обработки.
        /// </summary>
        public Image Icon
        {
            get
            {
                return resComands.Поиск;
            }
        }


        /// <summary>
        /// Ссылка на модуль.
        /// </summary>
        public IModule WorkModule
        {
            get;
            set;
        }
    }


}
