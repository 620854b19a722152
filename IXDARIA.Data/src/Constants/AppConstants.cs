namespace IXDARIA.Data.Constants
{
    /// <summary>
    /// Описывает константы прилжоения
    /// </summary>
    public class AppConstants
    {
        /// <summary>
        /// Описывает пути к подзадачам
        /// </summary>
        public PathConstants Paths
        {
            set { _paths = value; }
            get { return _paths; }
        }
        /// <summary>
        /// Значинение поле пути
        /// </summary>
        private PathConstants _paths = new PathConstants();
      

    }  

   
}
