/*
 * Uses MEF attribute composition to fill Mensagem. Run catalogs the executing assembly, adds this
 * Program instance as a part and composes it, so the string exported by Apresentacao is imported
 * and printed.
 */
using System;
using System.Reflection;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition;
namespace Usando_MEF
{
    class Program
    {
        [Import]
        public string Mensagem { get; set; }

        public class Apresentacao
        {
            [Export()]
            public string Mensagem
            {
                get { return  "Apresentando MEF"; }

            }
        }


        public void Run()
        {
           
            var catalog = new AssemblyCatalog(Assembly.GetExecutingAssembly());
            var container = new CompositionContainer(catalog);
            CompositionBatch batch = new CompositionBatch();
            // Program is not created by the container, so this instance must be added explicitly
            // for its Import to be satisfied.
            batch.AddPart(this);
            container.Compose(batch);

            // The value printed is the one supplied by Apresentacao's export during Compose.
            Console.WriteLine(Mensagem);
            Console.ReadKey();
        }
        static void Main(string[] args)
        {
            new Program().Run();
        }
    }
}
