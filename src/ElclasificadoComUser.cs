/*
 * Wraps one ElclasificadoComUserData object behind the data property, which stays null after the
 * empty constructor until it is set.
 */
namespace Obsalin
{
    public class ElclasificadoComUser
    {
        public ElclasificadoComUserData data
        {
            get { return this.userData; }
            set { this.userData = value; }
        }

        public ElclasificadoComUser()
        {
        }

        private ElclasificadoComUserData userData;
    }
}
