/*
 * A career's save data: its list of stages, plus a flag and a name.
 */
using System.Collections.Generic;

namespace ProtoModels
{
	public class CarrerDAO
	{
		public List<CarrerStageDAO> stages;
		public int flag;
		public string name;
	}
}
